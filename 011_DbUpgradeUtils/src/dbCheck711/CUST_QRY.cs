/*
 * Describes the CUST_QRY table as data: seven columns, a unique primary index on the first column
 * and a second, non-unique index on the type column, all wired into one table record. The
 * constructor must build the column and index lists before the table record, because pColumn and
 * pIndex take whatever the list properties hold at that moment. GetTableDefn returns the record
 * unchanged.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CUST_QRY
    {
        public List<dbCheckShared.stHdrOO4Ocol> CUST_QRY_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CUST_QRY_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CUST_QRY_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CUST_QRY_tab;
        }
        public CUST_QRY()
        {
            /**************** CUST_QRY  ************************/
            CUST_QRY_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { 
                    // Each lBegPos is the prior lEndPos plus 2, and lMaxLen is lEndPos minus
                    // lBegPos, e.g. CUST_QRY_DATA 557 − 73 = 484. The siType 96 and 1 columns take
                    // lPrec plus 1 (50 → 51, 200 → 201). The last column ends at 780, which gives
                    // lRecSize 782.
                    siColId = 1, 
                    szName ="CUST_QRY_AutoDec", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, 
                    szName ="CUST_QRY_Type", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 10, 
                    lEndPos = 18, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, 
                    szName ="CUST_QRY_Description", 
                    siType = 96, 
                    lPrec = 50, 
                    lBegPos = 20, 
                    lEndPos = 71, 
                    lMaxLen = 51,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4, 
                    szName ="CUST_QRY_DATA", 
                    siType = 113, 
                    lPrec = 1, 
                    lBegPos = 73, 
                    lEndPos = 557, 
                    lMaxLen = 484,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5, 
                    szName ="CUST_QRY_Comment", 
                    siType = 1, 
                    lPrec = 200, 
                    lBegPos = 559, 
                    lEndPos = 760, 
                    lMaxLen = 201,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 6, 
                    szName ="CreateUser", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 762, 
                    lEndPos = 770, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 7, 
                    szName ="CreateDate", 
                    siType = 12, 
                    lPrec = 1, 
                    lBegPos = 772, 
                    lEndPos = 780, 
                    lMaxLen = 8, } } ;
            
            /***************Index Ddefinition****************/

            CUST_QRY_idx = new List<dbCheckShared.stHdrOO4Oindex>();
                // The primary index is added first; siPrimaryIdx 0 in the table record lines up
                // with this list position, not with siIdxId 1. lKeyLen 10 is the key column's
                // lMaxLen 8 plus 2.
                CUST_QRY_idx.Add(new dbCheckShared.stHdrOO4Oindex
                    {
                    szTableName = "CUST_QRY",
                    siIdxId = 1,
                    szName = "CUST_QRY_PrimaryIndex",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1} /*CUST_QRY_AutoDec*/
                }); 
                // A secondary index over siColId 2 with siPrimary and siUnique both 0, so repeated
                // values in that column are allowed. Its lKeyLen 10 follows the same lMaxLen + 2
                // rule. Adding or removing an index means changing siNumIdx 2 below by hand.
                CUST_QRY_idx.Add(new dbCheckShared.stHdrOO4Oindex
                    {
                    szTableName = "CUST_QRY",
                    siIdxId = 2,
                    szName = "CUST_QRY_Type",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {2} /*CUST_QRY_Type*/
                }); 
            /*********** TABLE DEF *********/
            CUST_QRY_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CUST_QRY",
                siNumCol = 7,
                lRecSize = 782,
                lBufSize = 810,
                pColumn = CUST_QRY_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = CUST_QRY_idx,
            };
        }
    }
}
