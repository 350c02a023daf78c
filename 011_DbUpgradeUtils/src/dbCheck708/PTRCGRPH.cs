/*
 * Describes the PTRCGRPH table layout as data: six 8-byte siType 2 columns, a primary index and a
 * second index on two fields, and a table entry that holds them. The constructor builds the lists
 * first and then the table entry that takes them, and GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTRCGRPH
    {
        #region C# Class Properties

        /// <summary>
        /// The columns are PTRCGRP's five columns with PtRcGrpH placed in front, so every start
        /// shifts by 10: Patient starts at 20 here against 10 there.
        /// </summary>
        public List<stHdrOO4Ocol>   PTRCGRPH_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRPH_idx { get; set; }
        /// <summary>
        /// lRecSize 60 is Audit's lEndPos of 58 plus 2. siNumCol 6 and siNumIdx 2 must match the
        /// lists, because nothing counts them.
        /// </summary>
        public stHdrOO4Otbl         PTRCGRPH_tab { get; set; }

        #endregion

        #region C# Class Methods

        /// <summary>
        /// Returns whatever PTRCGRPH_tab currently holds, which is the constructor's entry unless a
        /// caller has set the property since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRPH_tab;
        }

        #endregion

        #region Constructure

        public PTRCGRPH()
        {
            ////////////// Table Columns
            PTRCGRPH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtRcGrpH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "PtRcGrp", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "RcGroup", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
            };

            ////////////// Indexes
            PTRCGRPH_idx = new List<stHdrOO4Oindex>();
            // The unique key is PtRcGrpH (siColId 1), at list position 0, which matches
            // siPrimaryIdx.
            PTRCGRPH_idx.Add(new stHdrOO4Oindex() { szTableName = "PTRCGRPH", siIdxId = 1, szName = "PTRCGRPH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This non-unique key is PtRcGrp then Patient (siColId 2 and 3), and its lKeyLen of 20
            // equals 10 + 10, their lPrec values. It shares its key columns' names with
            // PTRCGRIH_PTRCGRPKEY, but its second field differs.
            PTRCGRPH_idx.Add(new stHdrOO4Oindex() { szTableName = "PTRCGRPH", siIdxId = 2, szName = "PTRCGRPH_PTRCGRPKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });

            ////////////// Table Definition
            PTRCGRPH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTRCGRPH",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = PTRCGRPH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTRCGRPH_idx,
            };

        }
        #endregion
    }
}
