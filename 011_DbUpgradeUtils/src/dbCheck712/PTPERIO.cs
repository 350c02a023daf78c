using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{           // This class SHOULD be named after the Source (primary) Table!!!
    public class PTPERIO
    {
        // Tables/Indexes to be checked.....
        public List<dbCheckShared.stHdrOO4Ocol> PTPERIO_col {  get; set; }  
        public List<dbCheckShared.stHdrOO4Oindex> PTPERIO_idx { get; set; }
        /// <summary>
        /// GetTableDefn returns whatever this property holds, so replacing it after construction
        /// changes what callers get.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl PTPERIO_tab {  get; set; }
        // end of Tables/Indexes~

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return PTPERIO_tab; }

        public PTPERIO()
        {
            // Spacing follows lMaxLen plus two: Provider, with lMaxLen 11, runs 84 to 95 and
            // Completed starts at 97, after which the columns again step by 10.
            PTPERIO_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {   new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PtPerio", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "ChartDate", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "ChartByType", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 80, lEndPos = 82, lMaxLen = 2 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 84, lEndPos = 95, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "Completed", siType = 2, lPrec = 5, lBegPos = 97, lEndPos = 105, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "PerExam", siType = 96, lPrec = 6, lBegPos = 107, lEndPos = 114, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "OrigPtPerio", siType = 2, lPrec = 10, lBegPos = 116, lEndPos = 124, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "DelDate", siType = 12, lPrec = 1, lBegPos = 126, lEndPos = 134, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "DelUser", siType = 2, lPrec = 10, lBegPos = 136, lEndPos = 144, lMaxLen = 8 }};

            List<dbCheckShared.stHdrOO4Oindex> checkIndex = new List<dbCheckShared.stHdrOO4Oindex>();
            // A two-column key over AppUser (siColId 4) and Deleted (siColId 6). Its lKeyLen of 20
            // is (8 + 2) + (8 + 2), and siFldsInKey 2 matches the array length.
            checkIndex.Add( new dbCheckShared.stHdrOO4Oindex()
            {   szTableName = "PTPERIO", siIdxId = 1, szName = "PTPERIO_APPUSERDELKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
               siColIdxId = new short[] { 4, 6 }
            });
            checkIndex.Add( new dbCheckShared.stHdrOO4Oindex()
            {   szTableName = "PTPERIO", siIdxId = 2, szName = "PTPERIO_APPUSERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 4 }
            });
            checkIndex.Add( new dbCheckShared.stHdrOO4Oindex()
            {   
                szTableName = "PTPERIO", siIdxId = 3, szName = "PTPERIO_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 7 }
            });
            // Entries run in alphabetical order of szName, with siIdxId numbering them in that
            // order. Inserting one in the middle renumbers later ids and moves the primary entry's
            // position.
            checkIndex.Add( new dbCheckShared.stHdrOO4Oindex()
            {   
                szTableName = "PTPERIO", siIdxId = 4, szName = "PTPERIO_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // PRIMARY is the fifth entry, so the header's zero-based siPrimaryIdx is 4. It indexes
            // PtPerio, siColId 1.
            checkIndex.Add( new dbCheckShared.stHdrOO4Oindex()
            {   
                szTableName = "PTPERIO", siIdxId = 5, szName = "PTPERIO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            PTPERIO_idx = checkIndex;

            // lRecSize 146 is the final lEndPos, 144, plus two. siNumCol 15 and siNumIdx 5 repeat
            // the list counts.
            PTPERIO_tab = new dbCheckShared.stHdrOO4Otbl()
            {   szTableName = "PTPERIO", siNumCol = 15, lRecSize = 146, lBufSize = 210, pColumn = PTPERIO_col, siNumIdx = 5, siPrimaryIdx = 4, pIndex = PTPERIO_idx
            };
        }
    }
}
