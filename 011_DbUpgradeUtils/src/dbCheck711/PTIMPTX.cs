/*
 * Holds the PTIMPTX table layout as literal data: seven columns, three indexes and a header, built
 * together by the constructor and returned by GetTableDefn. Offsets follow the same packing as the
 * other tables, each column starting two bytes past the previous lEndPos, so the 70-byte record is
 * the last lEndPos of 68 plus 2.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTIMPTX
    {
        public List<stHdrOO4Ocol> PTIMPTX_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPTX_idx { get; set; }
        public stHdrOO4Otbl PTIMPTX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTIMPTX_tab;
        }
        public PTIMPTX()
        {
            // All seven columns have siType 2 and lMaxLen 8, so they sit at 10-byte strides:
            // column n begins at (n − 1) × 10, which puts DeleteAudit at 60.
            this.PTIMPTX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,szName = "PtImpTx",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2,szName = "PtImplnt",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3,szName = "OrigRecNo",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4,szName = "ActionType",siType = 2,lPrec = 5,lBegPos = 30,lEndPos = 38,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 40,lEndPos = 48,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 50,lEndPos = 58,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 7,szName = "DeleteAudit",siType = 2,lPrec = 10,lBegPos = 60,lEndPos = 68,lMaxLen = 8 }
            };
            this.PTIMPTX_idx = new List<stHdrOO4Oindex>();
            // Keyed on column 3, OrigRecNo; each of the three indexes uses one field and 10 key
            // bytes.
            this.PTIMPTX_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PTIMPTX",
                    siIdxId = 1,
                    szName = "PTIMPTX_ORIGRECNO",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                }
            );
            // This is the second of the three entries and the only one with siPrimary 1, matching
            // siPrimaryIdx = 1 in the header, which is a zero-based position in PTIMPTX_idx.
            this.PTIMPTX_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PTIMPTX",
                    siIdxId = 2,
                    szName = "PTIMPTX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );
            // Column 2 here is named PtImplnt, the same name as the first column of the PTIMPLNT
            // table.
            this.PTIMPTX_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PTIMPTX",
                    siIdxId = 3,
                    szName = "PTIMPTX_PTIMPLNTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                }
            );
            // siNumIdx 3 must match the three Add calls above. lBufSize is a separate literal, not
            // derived from lRecSize or the lists.
            this.PTIMPTX_tab = new stHdrOO4Otbl
            {
                szTableName = "PTIMPTX",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = this.PTIMPTX_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.PTIMPTX_idx
            };
        }
    }
}
