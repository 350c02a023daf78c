using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{           // This class SHOULD be named after the Source (primary) Table!!!
    public class PTPERIT
    {
        // Tables/Indexes to be checked.....
        public List<dbCheckShared.stHdrOO4Ocol> PTPERIT_col {  get; set; }  
        public List<dbCheckShared.stHdrOO4Oindex> PTPERIT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTPERIT_tab {  get; set; }
        // end of Tables/Indexes~

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return PTPERIT_tab; }

        public PTPERIT()
        {
            // Entries with siType 96 take an lMaxLen one above lPrec. PerCond (lPrec 6, lMaxLen 7)
            // runs 10 to 17, so Site starts at 19, and the three-byte Value columns step by 5.
            PTPERIT_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {   new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PtPerio", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Site", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Section", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Value1", siType = 96, lPrec = 2, lBegPos = 39, lEndPos = 42, lMaxLen = 3 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Value2", siType = 96, lPrec = 2, lBegPos = 44, lEndPos = 47, lMaxLen = 3 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Value3", siType = 96, lPrec = 2, lBegPos = 49, lEndPos = 52, lMaxLen = 3 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "DValue1", siType = 2, lPrec = 0, lBegPos = 54, lEndPos = 62, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "DValue2", siType = 2, lPrec = 0, lBegPos = 64, lEndPos = 72, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "DValue3", siType = 2, lPrec = 0, lBegPos = 74, lEndPos = 82, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 84, lEndPos = 92, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "SiteName", siType = 96, lPrec = 2, lBegPos = 94, lEndPos = 97, lMaxLen = 3 }};

            List<dbCheckShared.stHdrOO4Oindex> checkIndex = new List<dbCheckShared.stHdrOO4Oindex>();
            // Key over PtPerio, PerCond, Site and Section. lKeyLen 39 sums lMaxLen plus two per
            // column: 10 + 9 + 10 + 10.
            checkIndex.Add( new dbCheckShared.stHdrOO4Oindex()
            {   
                szTableName = "PTPERIT", siIdxId = 1, szName = "PTPERIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 39,
                siColIdxId = new short[] { 1, 2, 3, 4 }
            });
            PTPERIT_idx = checkIndex;

            // siPrimaryIdx is 0 because the primary entry is the first and only one in the list.
            // lRecSize 99 is SiteName's lEndPos 97 plus two.
            PTPERIT_tab = new dbCheckShared.stHdrOO4Otbl()
            {   szTableName = "PTPERIT", siNumCol = 12, lRecSize = 99, lBufSize = 146, pColumn = PTPERIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTPERIT_idx
            };
        }
    }
}
