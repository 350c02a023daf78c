using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{           // This class SHOULD be named after the Source (primary) Table!!!
    public class PTPHYS
    {
        // Tables/Indexes to be checked.....
        public List<dbCheckShared.stHdrOO4Ocol> PTPHYS_col {  get; set; }  
        public List<dbCheckShared.stHdrOO4Oindex> PTPHYS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTPHYS_tab {  get; set; }
        // end of Tables/Indexes~

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return PTPHYS_tab; }

        public PTPHYS()
        {
            // Comment is the one siType 1 entry, with lPrec 4000 and lMaxLen 4001, spanning 40 to
            // 4041. Deleted therefore starts at 4043, and the record runs to thousands of bytes
            // where the other columns need only 8 each.
            PTPHYS_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {   new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PtPhys", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Physician", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4043, lEndPos = 4051, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 }};

            List<dbCheckShared.stHdrOO4Oindex> checkIndex = new List<dbCheckShared.stHdrOO4Oindex>();
            // Index on Patient, siColId 2. Its lKeyLen of 10 is lMaxLen 8 plus two.
            checkIndex.Add( new dbCheckShared.stHdrOO4Oindex()
            {   szTableName = "PTPHYS", siIdxId = 1, szName = "PTPHYS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
               siColIdxId = new short[] { 2 }
            });
            // PRIMARY, on PtPhys (siColId 1), is the second entry, which is why siPrimaryIdx in
            // the header is 1.
            checkIndex.Add( new dbCheckShared.stHdrOO4Oindex()
            {   
                szTableName = "PTPHYS", siIdxId = 2, szName = "PTPHYS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            PTPHYS_idx = checkIndex;

            // lRecSize 4063 is Audit's lEndPos 4061 plus two. Widening Comment would raise this
            // and shift Deleted and Audit.
            PTPHYS_tab = new dbCheckShared.stHdrOO4Otbl()
            {   szTableName = "PTPHYS", siNumCol = 7, lRecSize = 4063, lBufSize = 4090, pColumn = PTPHYS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTPHYS_idx
            };
        }
    }
}
