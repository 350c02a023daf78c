/*
 * Describes the CQMVALSET table as six column layouts, a single-column unique primary index, and a
 * header built from both lists. The constructor must create the columns and the index before the
 * header, since the header copies the two list references at the moment it is built. GetTableDefn
 * returns that header as is, with no checks.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CQMVALSET
    {
        /// <summary>
        /// pColumn in the header refers to this same list, so adding to it is seen through the
        /// header, but assigning a new list here leaves the header pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> CQMVALSET_col { get; set; }

        public List<stHdrOO4Oindex> CQMVALSET_idx { get; set; }

        public stHdrOO4Otbl CQMVALSET_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor; nothing is recomputed, so later edits to
        /// the count fields are not checked against the lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CQMVALSET_tab;
        }

        public CQMVALSET()
        {
            // Widths depend on siType: types 1 and 96 take lPrec + 1 bytes (CQM 3 → 4, Title 255 →
            // 256), while Version, with siType 2, takes 8 bytes even though lPrec is 5.
            this.CQMVALSET_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "CQM",
                    siType = 96,
                    lPrec = 3L,
                    lBegPos = 0L,
                    lEndPos = 4L,
                    lMaxLen = 4L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "NQF",
                    siType = 1,
                    lPrec = 32L,
                    lBegPos = 6L,
                    lEndPos = 39L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Title",
                    siType = 1,
                    lPrec = 255L,
                    lBegPos = 41L,
                    lEndPos = 297L,
                    lMaxLen = 256L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "NeutralId",
                    siType = 96,
                    lPrec = 36L,
                    lBegPos = 299L,
                    lEndPos = 336L,
                    lMaxLen = 37L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "SpecificId",
                    siType = 96,
                    lPrec = 36L,
                    lBegPos = 338L,
                    lEndPos = 375L,
                    lMaxLen = 37L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Version",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 377L,
                    lEndPos = 385L,
                    lMaxLen = 8L
                }
            };
            List<stHdrOO4Oindex> stHdrOo4OindexList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex hdrOo4Oindex = new stHdrOO4Oindex();
            hdrOo4Oindex.szTableName = "CQMVALSET";
            hdrOo4Oindex.siIdxId = 1;
            hdrOo4Oindex.szName = "CQMVALSET_PK";
            hdrOo4Oindex.siPrimary = 1;
            hdrOo4Oindex.siUnique = 1;
            hdrOo4Oindex.siFldsInKey = 1;
            // The key is CQM alone, so lKeyLen is its lMaxLen plus 2: 4 + 2 = 6.
            hdrOo4Oindex.lKeyLen = 6L;
            // Refers to siColId 1, CQM.
            hdrOo4Oindex.siColIdxId = new short[1] { 1 };
            stHdrOo4OindexList.Add(hdrOo4Oindex);
            this.CQMVALSET_idx = stHdrOo4OindexList;
            // lRecSize 387 is Version's lEndPos 385 plus 2. siPrimaryIdx 0 is the position of
            // CQMVALSET_PK in the index list, which here holds only that entry.
            this.CQMVALSET_tab = new stHdrOO4Otbl()
            {
                szTableName = "CQMVALSET",
                siNumCol = 6,
                lRecSize = 387L,
                lBufSize = 394L,
                pColumn = this.CQMVALSET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CQMVALSET_idx
            };
        }
    }
}
