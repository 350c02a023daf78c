/*
 * Builds, in its constructor, an in-memory description of the PTRCGRPI table: four fixed-position
 * columns, one two-column primary index and a table record that points at both lists. The column
 * list and the index list are created first and then handed to the table record, and GetTableDefn
 * hands that record out to callers.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTRCGRPI
    {
        public List<stHdrOO4Ocol> PTRCGRPI_col { get; set; }

        public List<stHdrOO4Oindex> PTRCGRPI_idx { get; set; }

        public stHdrOO4Otbl PTRCGRPI_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTRCGRPI_tab);
        }

        public PTRCGRPI()
        {
            // Each column spans lMaxLen bytes from lBegPos to lEndPos, and the next one starts two
            // bytes after the previous end, e.g. 0–8 then 10–18; keep that step if a column is
            // added.
            PTRCGRPI_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtRcGrp",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtRecall",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
            };

            List<stHdrOO4Oindex> indexs = new List<stHdrOO4Oindex>();
            // The key is columns 1 and 2 by siColId, and lKeyLen is 20, that is 10 for each of its
            // two fields.
            indexs.Add(new stHdrOO4Oindex
            {
                szTableName = "PTRCGRPI",
                siIdxId = 1,
                szName = "PTRCGRPI_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[2]{ 1,2},
            });

            PTRCGRPI_idx = indexs;

            // Built last so pColumn and pIndex pick up the lists already assigned above; lRecSize
            // 40 is the last lEndPos 38 plus 2, and siPrimaryIdx 0 is the primary index's
            // zero-based place in pIndex.
            PTRCGRPI_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRPI",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = PTRCGRPI_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRCGRPI_idx,
            };
        }
    }
}
