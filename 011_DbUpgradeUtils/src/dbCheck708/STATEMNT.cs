/*
 * Builds the definition of the STATEMNT table: twelve columns, a single composite primary index,
 * and a header that points to both lists and is returned by GetTableDefn. The constructor creates
 * the columns, then the index, then the header, because the header takes the lists from the
 * properties at the moment it is built; building it earlier would leave pColumn and pIndex null.
 * Each column occupies a 10-byte stride, 8 bytes plus a two-byte gap, so column n starts at (n −
 * 1) × 10. The record ends at 11 × 10 + 8 + 2 = 120.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class STATEMNT
    {
        /// <summary>
        /// Twelve descriptors with siColId 1 to 12 in list order. The primary index refers to ids 1
        /// and 2.
        /// </summary>
        public List<stHdrOO4Ocol> STATEMNT_col { get; set; }
        public List<stHdrOO4Oindex> STATEMNT_idx { get; set; }
        public stHdrOO4Otbl STATEMNT_tab { get; set; }

        /// <summary>
        /// Returns the header set in the constructor, or whatever a caller later assigned to
        /// STATEMNT_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return STATEMNT_tab;
        }

        public STATEMNT()
        {
            this.STATEMNT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // All twelve columns have lMaxLen 8 and lEndPos = lBegPos + 8, and siType and
                    // lPrec do not affect that width. For example, Date is siType 12 with lPrec 1,
                    // and the three Amount columns have lPrec 0, yet each still fills 8 bytes.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ItemId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "TrxType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "TrxId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "TrxTreatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "PlanId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "PlanItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Amount1",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Amount2",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                }
            };
            this.STATEMNT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The only index is the primary one, and it spans two columns, Id and ItemId,
                    // so siUnique 1 applies to the pair. lKeyLen is (8 + 2) + (8 + 2) = 20, and
                    // siFldsInKey equals the two entries in siColIdxId.
                    szTableName = "STATEMNT",
                    siIdxId = 1,
                    szName = "STATEMNT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // siPrimaryIdx 0 is the zero-based position of STATEMNT_PRIMARY in pIndex. siNumCol 12
            // and siNumIdx 1 repeat the list counts, so adding a column or index means updating
            // these counts and lRecSize with it.
            this.STATEMNT_tab = new stHdrOO4Otbl
            {
                szTableName = "STATEMNT",
                siNumCol = 12,
                lRecSize = 120,
                lBufSize = 186,
                pColumn = this.STATEMNT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.STATEMNT_idx
            };
        }

    }
}
