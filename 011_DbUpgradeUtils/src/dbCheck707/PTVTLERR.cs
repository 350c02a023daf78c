/*
 * Describes the PTVTLERR table as data, with six columns, two indexes and a table descriptor. All
 * of it is built in the constructor and returned by GetTableDefn. Two text columns of different
 * widths set the record positions, so each offset depends on the columns before it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// PTVTLERR - Vital Entry Error File
    /// </summary>
    public class PTVTLERR
    {
        public List<stHdrOO4Ocol> PTVTLERR_col { get; set; }
        public List<stHdrOO4Oindex> PTVTLERR_idx { get; set; }
        public stHdrOO4Otbl PTVTLERR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return this.PTVTLERR_tab; }

        public PTVTLERR()
        {
            // The text columns are sized at lPrec + 1. ErrorCode (20 → 21) spans 30 to 51.
            // ErrorText therefore starts at 53 and, at 1001 bytes, ends at 1054. Audit then takes
            // 1056 to 1064.
            this.PTVTLERR_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1, szName = "PtVtlErr", siType = 2,
                    lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 2, szName = "PtVital", siType = 2,
                    lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 3, szName = "VitalType", siType = 2,
                    lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 4, szName = "ErrorCode", siType = 1,
                    lPrec = 20, lBegPos = 30, lEndPos = 51, lMaxLen = 21 },
                new stHdrOO4Ocol {
                    siColId = 5, szName = "ErrorText", siType = 1,
                    lPrec = 1000, lBegPos = 53, lEndPos = 1054, lMaxLen = 1001 },
                new stHdrOO4Ocol {
                    siColId = 6, szName = "Audit", siType = 2,
                    lPrec = 10, lBegPos = 1056, lEndPos = 1064, lMaxLen = 8 },
            };

            // Index entries point at columns by siColId. Each here has one key field, giving
            // lKeyLen 10.
            this.PTVTLERR_idx = new List<stHdrOO4Oindex>();
            // Added first, so the primary index is at zero-based position 0, matching siPrimaryIdx
            // 0.
            this.PTVTLERR_idx.Add(new stHdrOO4Oindex {
                szTableName = "PTVTLERR", siIdxId = 1,
                szName = "PTVTLERR_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Keys on siColId 2, PtVital.
            this.PTVTLERR_idx.Add(new stHdrOO4Oindex {
                szTableName = "PTVTLERR", siIdxId = 2,
                szName = "PTVTLERR_PTVITALKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // lRecSize 1066 is Audit's lEndPos 1064 plus 2. siNumCol 6 and siNumIdx 2 repeat the
            // list counts.
            this.PTVTLERR_tab = new stHdrOO4Otbl {
                szTableName = "PTVTLERR",
                siNumCol = 6,
                lRecSize = 1066,
                lBufSize = 1082,
                pColumn = this.PTVTLERR_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTVTLERR_idx,
            };
        }
    }
}
