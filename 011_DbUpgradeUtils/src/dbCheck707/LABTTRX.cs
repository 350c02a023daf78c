/*
 * Builds an in-memory description of the LABTTRX table. It has four columns in ten-byte strides
 * and a single index, a two-column primary key. The constructor makes the column list, then the
 * index list, then the table entry that holds both. GetTableDefn returns that entry.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class LABTTRX
    {
        public List<stHdrOO4Ocol> LABTTRX_col { get; set; }
        public List<stHdrOO4Oindex> LABTTRX_idx { get; set; }
        public stHdrOO4Otbl LABTTRX_tab { get; set; }

        /// <summary>
        /// Returns the table entry built by the constructor, or whatever later replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABTTRX_tab;
        }
        public LABTTRX()
        {
            LABTTRX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Patient is column 1 and the first field of the primary key, so key order
                    // follows siColIdxId order, not slot order.
                    siColId =         1,
                    szName =         "Patient",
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
                    szName =         "Audit",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         4,
                    szName =         "PtCaseId",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };
            // Holds one entry, so the primary key is at position 0.
            LABTTRX_idx = new List<stHdrOO4Oindex>();
            // Key fields are Patient (id 1) then OrigRecNo (id 2). lKeyLen is (8 + 2) twice, which
            // is 20.
            LABTTRX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName =        "LABTTRX",
                siIdxId =        1,
                szName =        "LABTTRX_PRIMARY",
                siPrimary =        1,
                siUnique =        1,
                siFldsInKey =        2,
                lKeyLen =        20,
                siColIdxId = new short[] { 1, 2 }
            });
            // siNumIdx 1 matches the single index, and siPrimaryIdx 0 is its position. lRecSize 40
            // is PtCaseId's lEndPos 38 plus two.
            LABTTRX_tab = new stHdrOO4Otbl()
            {
                szTableName =        "LABTTRX",
                siNumCol =        4,
                lRecSize =        40,
                lBufSize =        58,
                pColumn = LABTTRX_col,
                siNumIdx =        1,
                siPrimaryIdx =        0,
                pIndex = LABTTRX_idx
            };
        }
    }
}
