/*
 * Builds an in-memory description of the LABPTOUT table. Its one wide column sits between narrow
 * ones, so the byte slots no longer follow a ten-byte stride. The constructor builds the column
 * list, then two index entries, then a table entry that takes both lists along with counts and
 * sizes. GetTableDefn hands that entry back.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class LABPTOUT
    {
        public List<stHdrOO4Ocol> LABPTOUT_col { get; set; }
        public List<stHdrOO4Oindex> LABPTOUT_idx { get; set; }
        public stHdrOO4Otbl LABPTOUT_tab { get; set; }

        /// <summary>
        /// Returns the stored table entry unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABPTOUT_tab;
        }
        public LABPTOUT()
        {
            LABPTOUT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // LabPrintOut is column 1, the sole key column of LABPTOUT_PRIMARY below.
                    siColId =         1,
                    szName =         "LabPrintOut",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         2,
                    szName =         "LabOrder",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         3,
                    szName =         "CONTENT",
                    siType =       113,
                    lPrec =        1,
                    lBegPos = 20,
                    lEndPos = 504,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol()
                {
                    siColId =         4,
                    szName =         "Audit",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 506,
                    lEndPos = 514,
                    lMaxLen = 8
                }
            };
            // List positions matter: siPrimaryIdx 0 below points at the first entry added here.
            LABPTOUT_idx = new List<stHdrOO4Oindex>();
            LABPTOUT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName =        "LABPTOUT",
                siIdxId =        1,
                szName =        "LABPTOUT_PRIMARY",
                siPrimary =        1,
                siUnique =        1,
                siFldsInKey =        1,
                lKeyLen =        10,
                siColIdxId = new short[] { 1 }
            });
            // This entry has no key columns, so siFldsInKey and lKeyLen are 0 and siColIdxId is
            // empty. Any code that walks its columns will find none, although siUnique is set.
            LABPTOUT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName =        "LABPTOUT",
                siIdxId =        2,
                szName =        "SYS_IL0000035067C00003$$",
                siPrimary =        0,
                siUnique =        1,
                siFldsInKey =        0,
                lKeyLen =        0,
                siColIdxId = new short[] { }
            });
            // lRecSize 516 is Audit's lEndPos 514 plus two. siPrimaryIdx 0 matches
            // LABPTOUT_PRIMARY being the first index added.
            LABPTOUT_tab = new stHdrOO4Otbl()
            {
                szTableName =        "LABPTOUT",
                siNumCol =        4,
                lRecSize =        516,
                lBufSize =        530,
                pColumn = LABPTOUT_col,
                siNumIdx =        2,
                siPrimaryIdx =        0,
                pIndex = LABPTOUT_idx
            };
        }
    }
}
