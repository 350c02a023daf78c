/*
 * Describes the three-column CUSTTEXT table as data. The constructor builds the column list, then
 * the one-entry primary index list, then the table record that references both, and GetTableDefn
 * returns that record. The order matters because the table record reads the two list properties at
 * the moment it is created.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CUSTTEXT
    {
        public List<dbCheckShared.stHdrOO4Ocol> CUSTTEXT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CUSTTEXT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CUSTTEXT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CUSTTEXT_tab;
        }
        public CUSTTEXT()
        {
            /**************** CUSTTEXT  ************************/
            CUSTTEXT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { 
                    // Offsets step by the column width plus 2 (0–8, 10–18, 20–521), so lRecSize
                    // 523 is 521 + 2. Text's lMaxLen 501 is its lPrec 500 plus 1.
                    siColId = 1, 
                    szName ="CustText", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, 
                    szName ="Type",
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 10, 
                    lEndPos = 18, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, 
                    szName ="Text", 
                    siType = 1, 
                    lPrec = 500, 
                    lBegPos = 20, 
                    lEndPos = 521, 
                    lMaxLen = 501,} } ;
            
            /***************Index Ddefinition****************/

            CUSTTEXT_idx = new List<dbCheckShared.stHdrOO4Oindex>();
                // lKeyLen 10 is CustText's lMaxLen 8 plus the 2-byte gap. siNumCol 3 and siNumIdx
                // 1 below are literals that must track the two lists.
                CUSTTEXT_idx.Add(new dbCheckShared.stHdrOO4Oindex
                    {
                    szTableName = "CUSTTEXT",
                    siIdxId = 1,
                    szName = "CUSTTEXT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                }); 
            /*********** TABLE DEF *********/
            CUSTTEXT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CUSTTEXT",
                siNumCol = 3,
                lRecSize = 523,
                lBufSize = 530,
                pColumn = CUSTTEXT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTTEXT_idx,
            };
        }
    }
}
