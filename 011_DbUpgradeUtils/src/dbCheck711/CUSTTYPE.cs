/*
 * Describes the CUSTTYPE table, keyed on its Type column, as a fixed set of records: five columns,
 * one unique primary index, and a table record built last from the two lists. GetTableDefn returns
 * that record. Reassigning CUSTTYPE_col or CUSTTYPE_idx afterwards leaves the record pointing at
 * the lists made in the constructor.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CUSTTYPE
    {
        public List<dbCheckShared.stHdrOO4Ocol> CUSTTYPE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CUSTTYPE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CUSTTYPE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CUSTTYPE_tab;
        }
        public CUSTTYPE()
        {
            /**************** CUSTTYPE  ************************/
            CUSTTYPE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { 
                    // Each column starts 2 bytes after the previous one ends, so the slots run
                    // 0–8, 10–31, 33–41, 43–51 and 53–61, and lRecSize is 61 + 2 = 63.
                    // Description's lMaxLen 21 is its lPrec 20 plus 1.
                    siColId = 1, 
                    szName ="Type", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 0,
                    lEndPos = 8, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, 
                    szName ="Description", 
                    siType = 96, 
                    lPrec = 20, 
                    lBegPos = 10, 
                    lEndPos = 31, 
                    lMaxLen = 21,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, 
                    szName ="Validatefield", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 33, 
                    lEndPos = 41, 
                    lMaxLen = 8, },
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4, 
                    szName ="RequiredField",
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 43,
                    lEndPos = 51, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5, 
                    szName ="IsLocation", 
                    siType = 2, 
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8, } } ;
            
            /***************Index Ddefinition****************/

            CUSTTYPE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
                // lKeyLen 10 comes from Type's lMaxLen 8 plus the 2-byte gap, not from its lPrec
                // of 5. lBufSize 82 below is a literal 19 above lRecSize.
                CUSTTYPE_idx.Add(new dbCheckShared.stHdrOO4Oindex
                    {
                    szTableName = "CUSTTYPE",
                    siIdxId = 1,
                    szName = "CUSTTYPE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1} /*Type*/
                }); 
            /*********** TABLE DEF *********/
            CUSTTYPE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CUSTTYPE",
                siNumCol = 5,
                lRecSize = 63,
                lBufSize = 82,
                pColumn = CUSTTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTTYPE_idx,
            };
        }
    }
}
