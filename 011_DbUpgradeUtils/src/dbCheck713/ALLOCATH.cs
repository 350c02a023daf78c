/*
 * Defines the ALLOCATH table layout as fixed data built in the constructor: twelve columns, four
 * indexes and a table entry tying them together, which GetTableDefn returns. Its columns repeat
 * those of ALLOCATE shifted one slot right, with an AllocatH id column first and a ModifiedDate
 * column inserted before User. As a result, column ids and byte positions differ between the two
 * tables even for columns with the same name.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ALLOCATH
    {
        #region Column, Index, Table Definition

        // Column definitions
        public List<dbCheckShared.stHdrOO4Ocol> ALLOCATH_col { get; set; }
        // Index definitions
        public List<dbCheckShared.stHdrOO4Oindex> ALLOCATH_idx { get; set; }
        // Table definition
        public dbCheckShared.stHdrOO4Otbl ALLOCATH_tab { get; set; }

        /// <summary>
        /// Returns the table entry assigned in the constructor, or whatever later replaced it
        /// through the public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ALLOCATH_tab;
        }

        #endregion

        #region Default Constructor
        /// <summary>
        /// Every column is eight positions wide at a ten-position stride, so column n begins at
        /// (n-1)*10. The twelfth column, AllocateLink, spans 110 to 118, and lRecSize 120 adds the
        /// two-position gap.
        /// </summary>
        public ALLOCATH()
        {

            // Table Column definitions
            ALLOCATH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "AllocatH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "PayType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "PayId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "PayTreatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "ModifiedDate", siType = 12, lPrec = 1,  lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "AllocateLink", siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8 }
            };

            // Table Index definitions
            ALLOCATH_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Key columns are given by siColId, so 12 is AllocateLink here, whereas the matching
            // ALLOCATE index uses 10 for the same column name.
            ALLOCATH_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALLOCATH", siIdxId = 1, szName = "ALLOCATH_ALLOCATELINK", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 12 } });
            // PAYKEY and TRXKEY use ids 2-4 and 5-7 here, one higher than in ALLOCATE, because
            // AllocatH occupies id 1; lKeyLen 30 is ten per key column.
            ALLOCATH_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALLOCATH", siIdxId = 2, szName = "ALLOCATH_PAYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
            // Unlike in ALLOCATE, the primary key is the single AllocatH column. Its zero-based
            // position in this list, 2, is the value siPrimaryIdx holds.
            ALLOCATH_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALLOCATH", siIdxId = 3, szName = "ALLOCATH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            ALLOCATH_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALLOCATH", siIdxId = 4, szName = "ALLOCATH_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 5, 6, 7 } });


            // Table definitions
            ALLOCATH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ALLOCATH",
                siNumCol = 12,
                lRecSize = 120,
                lBufSize = 186,
                pColumn = ALLOCATH_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = ALLOCATH_idx
            };
        }
        #endregion
    }
}
