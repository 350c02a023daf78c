/*
 * Builds an in-memory layout of the CQMDATAELEMENT table: three column descriptors, one index over
 * the first two columns, and a table header that ties them together. The constructor fills the
 * column list, then the index list, and only then the header, because the header stores references
 * to both lists and would get nulls if built first. GetTableDefn hands back that header and does
 * nothing else.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CQMDATAELEMENT
    {
        public List<stHdrOO4Ocol> CQMDATAELEMENT_col { get; set; }

        public List<stHdrOO4Oindex> CQMDATAELEMENT_idx { get; set; }

        /// <summary>
        /// Filled last in the constructor; pColumn and pIndex point to the same list objects held
        /// by the two properties above.
        /// </summary>
        public stHdrOO4Otbl CQMDATAELEMENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CQMDATAELEMENT_tab;
        }

        public CQMDATAELEMENT()
        {
            // Offsets follow one rule: lEndPos = lBegPos + lMaxLen, and each column starts two
            // bytes after the previous one ends, so CQMId spans 0..11 and UID starts at 13. For
            // these siType 1 columns lMaxLen is lPrec + 1, e.g. UID 100 → 101.
            this.CQMDATAELEMENT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "CQMId",
                    siType = 1,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 11L,
                    lMaxLen = 11L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "UID",
                    siType = 1,
                    lPrec = 100L,
                    lBegPos = 13L,
                    lEndPos = 114L,
                    lMaxLen = 101L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "UIDDescription",
                    siType = 1,
                    lPrec = 4000L,
                    lBegPos = 116L,
                    lEndPos = 4117L,
                    lMaxLen = 4001L
                }
            };
            List<stHdrOO4Oindex> stHdrOo4OindexList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex hdrOo4Oindex = new stHdrOO4Oindex();
            hdrOo4Oindex.szTableName = "CQMDATAELEMENT";
            hdrOo4Oindex.siIdxId = 1;
            hdrOo4Oindex.szName = "CQMDATAELEMENT_PK";
            hdrOo4Oindex.siPrimary = 0;
            hdrOo4Oindex.siUnique = 0;
            hdrOo4Oindex.siFldsInKey = 2;
            // lKeyLen is the sum of lMaxLen + 2 over the key columns: (11 + 2) + (101 + 2) = 116,
            // which is also where UIDDescription begins.
            hdrOo4Oindex.lKeyLen = 116L;
            // These are siColId values, not list positions: 1 and 2 name CQMId and UID.
            hdrOo4Oindex.siColIdxId = new short[2] { 1, 2 };
            stHdrOo4OindexList.Add(hdrOo4Oindex);
            this.CQMDATAELEMENT_idx = stHdrOo4OindexList;
            // lRecSize 4119 is the last column's lEndPos 4117 plus 2. siNumCol and siNumIdx are
            // literals and must be kept equal to the counts of the two lists.
            this.CQMDATAELEMENT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CQMDATAELEMENT",
                siNumCol = 3,
                lRecSize = 4119L,
                lBufSize = 4122L,
                pColumn = this.CQMDATAELEMENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CQMDATAELEMENT_idx
            };
        }
    }
}
