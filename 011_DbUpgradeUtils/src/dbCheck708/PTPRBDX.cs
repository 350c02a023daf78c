/*
 * Defines the four-column PTPRBDX table, which pairs a PtPrb value with a TxPDx value, together
 * with its two indexes and header. The constructor builds all three, and GetTableDefn returns the
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTPRBDX
    {
        public List<stHdrOO4Ocol> PTPRBDX_col { get; set; }
        public List<stHdrOO4Oindex> PTPRBDX_idx { get; set; }
        public stHdrOO4Otbl PTPRBDX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPRBDX_tab;
        }
        public PTPRBDX()
        {
           
                // Four 8-byte columns placed 10 bytes apart, so the last ends at 38 and lRecSize
                // is 38 + 2 = 40.
                PTPRBDX_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol {siColId = 1, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol {siColId = 2, szName = "TxPDx", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                    new stHdrOO4Ocol {siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                    new stHdrOO4Ocol {siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
                };
                // The primary key lists TxPDx before PtPrb (siColIdxId {2,1}), so its key order is
                // the array order, not siColId order. The second index covers PtPrb alone with
                // lKeyLen 10, against 20 for the two-column key.
                PTPRBDX_idx = new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex {
                        szTableName = "PTPRBDX",
                        siIdxId = 1,
                        szName = "PTPRBDX_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 20,
                        siColIdxId = new short[]{2,1}
                    },
                    new stHdrOO4Oindex {
                        szTableName = "PTPRBDX",
                        siIdxId = 2,
                        szName = "PTPRBDX_PTPRB",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[]{1}
                    }
                };
                // Assigned last so it refers to the filled lists. siPrimaryIdx 0 points at the
                // first entry, PTPRBDX_PRIMARY.
                PTPRBDX_tab = new stHdrOO4Otbl
                {
                    szTableName = "PTPRBDX",
                    siNumCol = 4,
                    lRecSize = 40,
                    lBufSize = 58,
                    pColumn = PTPRBDX_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 0,
                    pIndex = PTPRBDX_idx
                };
        }
    }
}
