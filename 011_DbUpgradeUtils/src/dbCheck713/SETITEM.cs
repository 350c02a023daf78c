/*
 * Produces a hard-coded layout for the SETITEM table: three columns, two indexes and a header that
 * bundles them. The lists are created before the header because the header's initializer stores
 * their references. GetTableDefn returns the header. Both indexes start with the SetCode column,
 * and the second index differs only in its other column.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class SETITEM
    {
        public List<stHdrOO4Ocol> SETITEM_col { get; set; }
        public List<stHdrOO4Oindex> SETITEM_idx { get; set; }
        /// <summary>
        /// siNumCol 3 and siNumIdx 2 match the list counts. siPrimaryIdx 0 points at
        /// SETITEM_PRIMARY, which is added first. lRecSize 28 is Order's lEndPos 26 plus 2, and
        /// lBufSize 34 is 6 more. Reassigning SETITEM_col or SETITEM_idx later does not update
        /// pColumn or pIndex.
        /// </summary>
        public stHdrOO4Otbl SETITEM_tab { get; set; }

        /// <summary>
        /// Returns the current value of SETITEM_tab, which is the constructor's header unless a
        /// caller has since replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SETITEM_tab;
        }

        //------------------------------------------------------
        //  construcotr for the default table structure
        //------------------------------------------------------
        public SETITEM()
        {
            //======================================================
            // COLUMNS
            //======================================================
            SETITEM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // SetCode and StageCode are type 96 with lPrec 6, so each takes 7 bytes (lPrec
                    // + 1). Order is type 2 and takes 8 bytes. With two-byte gaps the spans are
                    // 0–7, 9–16 and 18–26.
                    siColId = 1,
                    szName = "SetCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "StageCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 18,
                    lEndPos = 26,
                    lMaxLen = 8
                }
            };
            //======================================================
            // INDICES
            //======================================================
            SETITEM_idx = new List<stHdrOO4Oindex>();
            // This unique primary key spans SetCode and StageCode: (7 + 2) + (7 + 2) = 18.
            SETITEM_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SETITEM",
                siIdxId = 1,
                szName = "SETITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new Int16[] { 1, 2 }
            });
            // This non-unique index pairs SetCode with Order (siColId 3, not position 3): (7 + 2)
            // + (8 + 2) = 19. siFldsInKey must equal the length of siColIdxId.
            SETITEM_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SETITEM",
                siIdxId = 2,
                szName = "SETITEM_SETITEMORDERKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new Int16[] { 1, 3 }
            });

            //======================================================
            // TABLE
            //======================================================
            SETITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "SETITEM",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 34,
                pColumn = SETITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SETITEM_idx
            };
        }

    }
}
