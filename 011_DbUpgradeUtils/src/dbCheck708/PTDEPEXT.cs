/*
 * Builds from literals an in-memory description of the PTDEPEXT table, with eight columns and two
 * indexes. These are wrapped in a table record that GetTableDefn returns after construction.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTDEPEXT
    {
        public List<stHdrOO4Ocol> PTDEPEXT_col { get; set; }  // columns of PTDEPEXT
        public List<stHdrOO4Oindex> PTDEPEXT_idx { get; set; }  // indexes of PTDEPEXT
        public stHdrOO4Otbl PTDEPEXT_tab { get; set; }  // tables of PTDEPEXT

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTDEPEXT_tab;
        }
        public PTDEPEXT()  // constructor
        {
            // Uses the same packing as the other tables: each column starts 2 after the previous
            // lEndPos. Comment, with lPrec 80, spans 50 to 131 for an lMaxLen of 81, which pushes
            // every later column past it.
            PTDEPEXT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1, szName =  "PtDepExt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName =  "PolicyId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3, szName =  "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4, szName =  "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5, szName =  "Visits", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 6, szName =  "Comment", siType = 1, lPrec = 80, lBegPos = 50, lEndPos = 131, lMaxLen = 81},
                new stHdrOO4Ocol{siColId = 7, szName =  "Deleted", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 8, szName =  "Audit", siType = 2, lPrec = 10, lBegPos = 143, lEndPos = 151, lMaxLen = 8},
            };
            System.Collections.Generic.List<stHdrOO4Oindex> chkIdxs = new System.Collections.Generic.List<stHdrOO4Oindex>();
            // POLICYIDKEY keys on siColId 2 and 3, PolicyId then Patient, with lKeyLen 20 for its
            // two fields. The primary key is the single PtDepExt column.
            chkIdxs.Add(new stHdrOO4Oindex { szTableName = "PTDEPEXT", siIdxId = 1, szName = "PTDEPEXT_POLICYIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
            chkIdxs.Add(new stHdrOO4Oindex { szTableName = "PTDEPEXT", siIdxId = 2, szName = "PTDEPEXT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PTDEPEXT_idx = chkIdxs;
            // lRecSize 153 is Audit's lEndPos, 151, plus 2. siPrimaryIdx 1 points at the second
            // list entry, PTDEPEXT_PRIMARY.
            PTDEPEXT_tab = new stHdrOO4Otbl { szTableName = "PTDEPEXT", siNumCol = 8, lRecSize = 153, lBufSize = 186, pColumn = PTDEPEXT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTDEPEXT_idx };
        }
    }
}
