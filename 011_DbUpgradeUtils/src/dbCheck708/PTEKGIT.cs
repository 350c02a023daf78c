/*
 * Builds from literals the PTEKGIT table description: four columns, three indexes, and the table
 * record that GetTableDefn returns. Its PtEKG column shares its name with the primary key column
 * of PTEKG.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTEKGIT
    {
        public List<stHdrOO4Ocol> PTEKGIT_col { get; set; }  // columns of PTEKGIT
        public List<stHdrOO4Oindex> PTEKGIT_idx { get; set; }  // indexes of PTEKGIT
        public stHdrOO4Otbl PTEKGIT_tab { get; set; }  // tables of PTEKGIT

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEKGIT_tab;
        }
        public PTEKGIT()  // constructor
        {
            // EKGDATA, siType 113, spans 30 to 514 for an lMaxLen of 484, making it by far the
            // widest of the four columns. It also sets lRecSize to 516.
            PTEKGIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1, szName =  "PtEKGIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName =  "PtEKG", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3, szName =  "EntryTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4, szName =  "EKGDATA", siType = 113, lPrec = 1, lBegPos = 30, lEndPos = 514, lMaxLen = 484},
            };
            System.Collections.Generic.List<stHdrOO4Oindex> chkIdxs = new System.Collections.Generic.List<stHdrOO4Oindex>();
            chkIdxs.Add(new stHdrOO4Oindex { szTableName = "PTEKGIT", siIdxId = 1, szName = "PTEKGIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            chkIdxs.Add(new stHdrOO4Oindex { szTableName = "PTEKGIT", siIdxId = 2, szName = "PTEKGIT_PTEKGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // Unlike the other entries, this one has no key columns: siFldsInKey and lKeyLen are
            // 0, and siColIdxId is an empty array rather than null, yet siUnique is 1.
            chkIdxs.Add(new stHdrOO4Oindex { szTableName = "PTEKGIT", siIdxId = 3, szName = "SYS_IL0000035139C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[0] });
            PTEKGIT_idx = chkIdxs;
            // siNumIdx 3 also counts that keyless entry, and siPrimaryIdx 0 matches
            // PTEKGIT_PRIMARY being first in the list.
            PTEKGIT_tab = new stHdrOO4Otbl { szTableName = "PTEKGIT", siNumCol = 4, lRecSize = 516, lBufSize = 534, pColumn = PTEKGIT_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = PTEKGIT_idx };
        }
    }
}
