/*
 * Builds in its constructor a fixed description of the CLMNOTE table: two columns, one primary
 * index and a header that shares both lists, which GetTableDefn returns as is.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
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
            CLMNOTE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Both columns have lMaxLen one more than lPrec (6 → 7, 100 → 101); the second
                    // column starts two positions past the first one's end, at 7 + 2 = 9.
                    siColId = 1,
                    szName = "ClmNote",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Text",
                    siType = 96,
                    lPrec = 100,
                    lBegPos = 9,
                    lEndPos = 110,
                    lMaxLen = 101
                }
            };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Key length is column 1's lMaxLen plus two: 7 + 2 = 9.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "CLMNOTE",
                siIdxId = 1,
                szName = "CLMNOTE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[1] { 1 }
            });
            CLMNOTE_idx = list;
            // lRecSize is the last lEndPos plus two: 110 + 2 = 112. siPrimaryIdx 0 points at the
            // only index in the list.
            CLMNOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "CLMNOTE",
                siNumCol = 2,
                lRecSize = 112,
                lBufSize = 114,
                pColumn = CLMNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLMNOTE_idx
            };
        }
    }
}
