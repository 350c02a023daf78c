using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// In-memory definition of the CLAIMCAH table for this schema version. Its columns repeat those
    /// of CLAIMCAS with ClaimCAH placed in front, so every position is shifted by 10.
    /// </summary>
    public class CLAIMCAH
    {
        #region ---------------------------------------- CLAIMCAH_col
        /// <summary>
        /// The nine columns in siColId order. This is the same list object the header's pColumn
        /// holds.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMCAH_col { get; set; }
        #endregion ---------------------------------------- CLAIMCAH_col
        #region ---------------------------------------- CLAIMCAH_idx
        /// <summary>
        /// The index list, which holds only the primary key.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMCAH_idx { get; set; }
        #endregion ---------------------------------------- CLAIMCAH_idx
        #region ---------------------------------------- CLAIMCAH_tab
        /// <summary>
        /// Header built last in the constructor from the two lists.
        /// </summary>
        public stHdrOO4Otbl CLAIMCAH_tab { get; set; }
        #endregion ---------------------------------------- CLAIMCAH_tab

        #region ---------------------------------------- GetTableDefn
        /// <summary>
        /// retrieve (from in memory data) the OO4O tables that would have been created by "OO4OTblDefinition <Name>"
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header stored by the constructor.
            return CLAIMCAH_tab;
        } // public stHdrOO4Otbl GetTableDefn()
        #endregion ---------------------------------------- GetTableDefn

        #region ---------------------------------------- Constructor
        /// <summary>
        /// The lists are built before the header because the header takes references to them.
        /// </summary>
        public CLAIMCAH()
        {   // INITIALIZE TABLE CLAIMCAH
            #region ---------------------------------------- CLAIMCAH_col
            CLAIMCAH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() // column ClaimCAH
                {
                    // Layout rule: lEndPos = lBegPos + lMaxLen, and the next lBegPos = lEndPos +
                    // 2. The type 96 columns (CAReason, GroupCode) use lPrec 6 and length 7, so
                    // they end 7 past their start (50 to 57). Amount has lPrec 0 but keeps the
                    // 8-byte width of type 2.
                    siColId = 1,
                    szName = @"ClaimCAH",
                    siType = 2, // short
                    lPrec = 10, // long
                    lBegPos = 0, // long
                    lEndPos = 8, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column ClaimCAS
                {
                    siColId = 2,
                    szName = @"ClaimCAS",
                    siType = 2, // short
                    lPrec = 10, // long
                    lBegPos = 10, // long
                    lEndPos = 18, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column ClaimEOB
                {
                    siColId = 3,
                    szName = @"ClaimEOB",
                    siType = 2, // short
                    lPrec = 10, // long
                    lBegPos = 20, // long
                    lEndPos = 28, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Type
                {
                    siColId = 4,
                    szName = @"Type",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 30, // long
                    lEndPos = 38, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Treatment
                {
                    siColId = 5,
                    szName = @"Treatment",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 40, // long
                    lEndPos = 48, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column CAReason
                {
                    siColId = 6,
                    szName = @"CAReason",
                    siType = 96, // short
                    lPrec = 6, // long
                    lBegPos = 50, // long
                    lEndPos = 57, // long
                    lMaxLen = 7 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Amount
                {
                    siColId = 7,
                    szName = @"Amount",
                    siType = 2, // short
                    lPrec = 0, // long
                    lBegPos = 59, // long
                    lEndPos = 67, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Audit
                {
                    siColId = 8,
                    szName = @"Audit",
                    siType = 2, // short
                    lPrec = 10, // long
                    lBegPos = 69, // long
                    lEndPos = 77, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column GroupCode
                {
                    siColId = 9,
                    szName = @"GroupCode",
                    siType = 96, // short
                    lPrec = 6, // long
                    lBegPos = 79, // long
                    lEndPos = 86, // long
                    lMaxLen = 7 // long
                }, // new stHdrOO4Ocol()
            }; // new List<stHdrOO4Ocol>()
            #endregion ---------------------------------------- CLAIMCAH_col

            #region ---------------------------------------- CLAIMCAH_idx
            // Key length is lMaxLen + 2 per key column. siColIdxId holds siColId values.
            CLAIMCAH_idx = new List<stHdrOO4Oindex>();
            // Primary and unique key on ClaimCAH alone, with key length 8 + 2 = 10. It is the only
            // entry, so siPrimaryIdx is 0.
            CLAIMCAH_idx.Add(new stHdrOO4Oindex() // index CLAIMCAH_PRIMARY, 1
            {
                szTableName = @"CLAIMCAH",
                siIdxId = 1,
                szName = @"CLAIMCAH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 1 }
            }); // new stHdrOO4Oindex()
            #endregion ---------------------------------------- CLAIMCAH_idx

            #region ---------------------------------------- CLAIMCAH_tab
            // lRecSize is the last lEndPos + 2: 86 + 2 = 88. siNumCol 9 and siNumIdx 1 match the
            // lists and must change with them.
            CLAIMCAH_tab = new stHdrOO4Otbl
            {
                szTableName = @"CLAIMCAH",
                siNumCol = 9,
                lRecSize = 88,
                lBufSize = 126,
                pColumn = CLAIMCAH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMCAH_idx
            }; // new stHdrOO4Otbl
            #endregion ---------------------------------------- CLAIMCAH_tab
        } // public CLAIMCAH()
        #endregion ---------------------------------------- Constructor

    } // public class CLAIMCAH
} // namespace DbUpgradeUtils.dbCheck705
