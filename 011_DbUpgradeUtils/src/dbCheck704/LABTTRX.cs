/*
 * Defines the LABTTRX table: four columns in a 40-byte record, a single composite primary index,
 * and a header built from both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class LABTTRX
    {
        public List<stHdrOO4Ocol> LABTTRX_col { get; set; }
        public List<stHdrOO4Oindex> LABTTRX_idx { get; set; }
        public stHdrOO4Otbl LABTTRX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABTTRX_tab;
        }

        public LABTTRX()
        {
            // Every column here is 8 bytes with a two-byte gap after it. Offsets therefore step by
            // 10 (0, 10, 20, 30), and lRecSize is 38 + 2 = 40.
            LABTTRX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "PtCaseId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };

            LABTTRX_idx = new List<stHdrOO4Oindex>();

            // The only index keys on Patient, then OrigRecNo. With two 8-byte columns, lKeyLen is
            // (8 + 2) * 2 = 20, and siFldsInKey matches the two entries in siColIdxId.
            LABTTRX_idx.Add(new stHdrOO4Oindex {
                szTableName = "LABTTRX",
                siIdxId = 1,
                szName = "LABTTRX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });

            // With one index in the list, siPrimaryIdx is 0.
            this.LABTTRX_tab = new stHdrOO4Otbl 
            {
                szTableName = "LABTTRX",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = LABTTRX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABTTRX_idx
            };
        }
    }
}
