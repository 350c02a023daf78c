/*
 * Builds an in-memory description of the LABOTRX table. The constructor fills a list of four
 * column entries with byte slots, then a list of two index entries that point at those columns by
 * id. Last it builds a table entry that carries the counts and sizes and is handed both lists.
 * GetTableDefn returns that table entry.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class LABOTRX
    {
        /// <summary>
        /// Column entries in siColId order, built by the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> LABOTRX_col { get; set; }
        public List<stHdrOO4Oindex> LABOTRX_idx { get; set; }
        public stHdrOO4Otbl LABOTRX_tab { get; set; }

        /// <summary>
        /// Returns whatever LABOTRX_tab holds now; nothing is rebuilt, so a value put there through
        /// the public setter is what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRX_tab;
        }
        public LABOTRX()
        {
            LABOTRX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Each slot spans lBegPos to lEndPos with lMaxLen = lEndPos - lBegPos, and the
                    // next column starts two bytes after the previous end, so OrigRecNo begins at
                    // 8 + 2 = 10.
                    siColId =         1,
                    szName =         "LabOrder",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         2,
                    szName =         "OrigRecNo",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         3,
                    szName =         "Deleted",
                    siType =       2,
                    lPrec =        5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         4,
                    szName =         "Audit",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };
            // siColIdxId holds siColId numbers, not list positions. lKeyLen adds lMaxLen + 2 for
            // each key column, so this one-column key is 8 + 2 = 10.
            LABOTRX_idx = new List<stHdrOO4Oindex>();
            LABOTRX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName =        "LABOTRX",
                siIdxId =        1,
                szName =        "LABOTRX_ORIGRECNO",
                siPrimary =        0,
                siUnique =        0,
                siFldsInKey =        1,
                lKeyLen =        10,
                siColIdxId = new short[] { 2 }
            });
            // Two key fields, LabOrder and OrigRecNo, give lKeyLen 10 + 10 = 20.
            LABOTRX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName =        "LABOTRX",
                siIdxId =        2,
                szName =        "LABOTRX_PRIMARY",
                siPrimary =        1,
                siUnique =        1,
                siFldsInKey =        2,
                lKeyLen =        20,
                siColIdxId = new short[] { 1, 2 }
            });
            // Built last because it takes both lists; built earlier, pColumn and pIndex would get
            // null. lRecSize 40 is the last lEndPos 38 plus two. siPrimaryIdx 1 is the zero-based
            // place of LABOTRX_PRIMARY in LABOTRX_idx, one less than its siIdxId 2.
            LABOTRX_tab = new stHdrOO4Otbl()
            {
                szTableName =        "LABOTRX",
                siNumCol =        4,
                lRecSize =        40,
                lBufSize =        58,
                pColumn = LABOTRX_col,
                siNumIdx =        2,
                siPrimaryIdx =        1,
                pIndex = LABOTRX_idx
            };
        }
    }
}
