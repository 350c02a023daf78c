/*
 * Gives the stored layout of the LABTTRX table: four 8-byte columns and one two-column primary
 * index. The constructor builds both lists and then a table entry from them, and GetTableDefn
 * returns that entry.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class LABTTRX
    {
        public List<stHdrOO4Ocol> LABTTRX_col { get; set; }
        public List<stHdrOO4Oindex> LABTTRX_idx { get; set; }
        public stHdrOO4Otbl LABTTRX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.LABTTRX_tab;
        }

        public LABTTRX()
        {
            // All four columns are type 2 with lMaxLen 8, so each one starts 10 bytes after the
            // one before: 0, 10, 20 and 30. PtCaseId, the last, ends at 38.
            LABTTRX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PtCaseId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };
            // Keys on Patient then OrigRecNo, which are siColId 1 and 2. lKeyLen 20 is 8 + 2 bytes
            // for each of the two columns.
            LABTTRX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "LABTTRX",
                    siIdxId = 1,
                    szName = "LABTTRX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] {1,2}
                }
            };
            // Built last, since it reads both lists. siPrimaryIdx 0 points at the first and only
            // entry of LABTTRX_idx. lRecSize 40 is PtCaseId's lEndPos, 38, plus 2. These values
            // are literals and must track any change to the columns.
            LABTTRX_tab = new stHdrOO4Otbl
            {
                szTableName = "LABTTRX",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn= LABTTRX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABTTRX_idx
            };
        }
    }
}
