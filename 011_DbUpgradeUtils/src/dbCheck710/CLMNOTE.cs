/*
 * Defines the two-column CLMNOTE table in its constructor, a short key column followed by a longer
 * Text column, plus one primary index on the key, and exposes the assembled table record through
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    // --------- Table: CLMNOTE ---------
    public class CLMNOTE
    {
        public List<stHdrOO4Ocol> CLMNOTE_col { get; set; }
        public List<stHdrOO4Oindex> CLMNOTE_idx { get; set; }
        public stHdrOO4Otbl CLMNOTE_tab { get; set; }
        

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLMNOTE_tab;
        }

        public CLMNOTE()
        {
            // ClmNote takes lPrec + 1 = 7 bytes; Text begins at 9, two past ClmNote's end, and
            // runs 101 bytes to 110.
            CLMNOTE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ClmNote", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 2, szName = "Text", siType = 96, lPrec = 100L, lBegPos = 9L, lEndPos = 110L, lMaxLen = 101L }
            };

            CLMNOTE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 9 is ClmNote's lMaxLen of 7 plus 2.
                    szTableName = "CLMNOTE",
                    siIdxId = 1,
                    szName = "CLMNOTE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9L,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 112 is the last column's end 110 plus 2, and siPrimaryIdx 0 points at the
            // only index.
            CLMNOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "CLMNOTE",
                siNumCol = 2,
                lRecSize = 112L,
                lBufSize = 114L,
                pColumn = CLMNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLMNOTE_idx
            };
        }
    }
}
