/*
 * Builds the PTEKGIT table descriptor from four column entries and three index entries, and
 * returns it through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTEKGIT
    {

        public List<stHdrOO4Ocol> PTEKGIT_col { get; set; }
        public List<stHdrOO4Oindex> PTEKGIT_idx { get; set; }

        public stHdrOO4Otbl PTEKGIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEKGIT_tab;

        }

        public PTEKGIT()
        {
            // EKGDATA has siType 113 and takes 484 bytes, from 30 to 514, which is most of the
            // 516-byte record.
            PTEKGIT_col =
    new List<stHdrOO4Ocol>()
                {
new stHdrOO4Ocol(){siColId = 1, szName = "PtEKGIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 2, szName = "PtEKG", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 3, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 4, szName = "EKGDATA", siType = 113, lPrec = 1, lBegPos = 30, lEndPos = 514, lMaxLen = 484}
};

            // The third entry is unique but has no key fields: siFldsInKey and lKeyLen are 0, and
            // siColIdxId is an empty array rather than null, so a loop over its key columns does
            // nothing.
            PTEKGIT_idx =
                new List<stHdrOO4Oindex>()
                {
new stHdrOO4Oindex(){szTableName = "PTEKGIT", siIdxId = 1, szName = "PTEKGIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}}
,
new stHdrOO4Oindex(){szTableName = "PTEKGIT", siIdxId = 2, szName = "PTEKGIT_PTEKGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2}}
,
new stHdrOO4Oindex(){szTableName = "PTEKGIT", siIdxId = 3, szName = "SYS_IL0000035139C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[0]}
};

            // siNumIdx 3 counts the keyless entry too. siPrimaryIdx 0 points at PTEKGIT_PRIMARY,
            // the first entry.
            PTEKGIT_tab =
 new stHdrOO4Otbl()
 {
     szTableName = "PTEKGIT",
        siNumCol = 4,
        lRecSize = 516,
        lBufSize = 534,
     pColumn = PTEKGIT_col,

     siNumIdx = 3,
        siPrimaryIdx = 0,
     pIndex = PTEKGIT_idx
 };

        }
    }
}
