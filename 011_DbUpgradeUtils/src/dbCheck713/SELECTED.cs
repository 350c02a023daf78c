/*
 * Describes the SELECTED table as data: three column descriptors, two index descriptors and a
 * header that holds the same column and index lists. The constructor fills the lists first,
 * because the header's initializer takes their references. GetTableDefn returns that header. The
 * order in which the indexes are added matters, because the header's siPrimaryIdx refers to a list
 * position.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class SELECTED
    {
        public List<stHdrOO4Ocol> SELECTED_col { get; set; }
        public List<stHdrOO4Oindex> SELECTED_idx { get; set; }
        /// <summary>
        /// siPrimaryIdx is 1 because the primary index is the second entry added to SELECTED_idx,
        /// at zero-based position 1. siNumCol 3 and siNumIdx 2 match the list counts. lRecSize 30
        /// is the last lEndPos 28 plus 2, and lBufSize 42 is 12 bytes more. Replacing SELECTED_col
        /// or SELECTED_idx later does not update pColumn or pIndex.
        /// </summary>
        public stHdrOO4Otbl SELECTED_tab { get; set; }

        /// <summary>
        /// Returns the current SELECTED_tab, which is the header built by the constructor unless a
        /// caller has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SELECTED_tab;
        }

        //------------------------------------------------------
        //  construcotr for the default table structure
        //------------------------------------------------------
        public SELECTED()
        {
            //======================================================
            // COLUMNS
            //======================================================
            SELECTED_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // All three columns are type 2 and each takes 8 bytes, whether lPrec is 10 or
                    // 5. With a two-byte gap they sit at 0–8, 10–18 and 20–28.
                    siColId = 1,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Held",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
            };
            //======================================================
            // INDICES
            //======================================================
            SELECTED_idx = new List<stHdrOO4Oindex>();
            // This non-unique index keys on Patient (siColId 2), so lKeyLen = 8 + 2 = 10. It is
            // added first, so it sits at list position 0.
            SELECTED_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SELECTED",
                siIdxId = 1,
                szName = "SELECTED_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 2 }
            });
            // The primary key covers User and Patient: (8 + 2) + (8 + 2) = 20, and siFldsInKey
            // equals the two entries in siColIdxId. Adding this index before the Patient index
            // would move it to position 0, and siPrimaryIdx in the header would then have to
            // change to match.
            SELECTED_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SELECTED",
                siIdxId = 2,
                szName = "SELECTED_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new Int16[] { 1, 2 }
            });

            //======================================================
            // TABLE
            //======================================================
            SELECTED_tab = new stHdrOO4Otbl()
            {
                szTableName = "SELECTED",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = SELECTED_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = SELECTED_idx
            };
        }

    }
}
