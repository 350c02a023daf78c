/*
 * Holds a hard-coded definition of the CLAIMEIT table: seven columns, an index on ClaimEOB and a
 * primary index on ClaimEIt, collected into one header. The constructor builds the column list,
 * then the index list, then the header that takes both, and GetTableDefn simply returns that
 * header. No database is read, and every value comes from the literals below. A schema change
 * therefore means editing them by hand while keeping the counts, offsets and key lengths
 * consistent with each other.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Fresh lists and entries are created for each instance.
    /// </summary>
    public class CLAIMEIT
    {
        #region ---------------------------------------- CLAIMEIT_col
        /// <summary>
        /// siColId runs 1 to 7 in list order, and the index entries refer to columns by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMEIT_col { get; set; }
        #endregion ---------------------------------------- CLAIMEIT_col
        #region ---------------------------------------- CLAIMEIT_idx
        /// <summary>
        /// siPrimaryIdx refers to a position in this list, counted from zero.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMEIT_idx { get; set; }
        #endregion ---------------------------------------- CLAIMEIT_idx
        #region ---------------------------------------- CLAIMEIT_tab
        /// <summary>
        /// Built from the two lists above, so it is assigned after them.
        /// </summary>
        public stHdrOO4Otbl CLAIMEIT_tab { get; set; }
        #endregion ---------------------------------------- CLAIMEIT_tab

        #region ---------------------------------------- GetTableDefn
        /// <summary>
        /// retrieve (from in memory data) the OO4O tables that would have been created by "OO4OTblDefinition <Name>"
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the property's current value; callers can overwrite it through the public
            // setter before calling.
            return CLAIMEIT_tab;
        } // public stHdrOO4Otbl GetTableDefn()
        #endregion ---------------------------------------- GetTableDefn

        #region ---------------------------------------- Constructor
        /// <summary>
        /// The header block must stay last, or it would take the lists while they are still null.
        /// </summary>
        public CLAIMEIT()
        {   // INITIALIZE TABLE CLAIMEIT
            #region ---------------------------------------- CLAIMEIT_col
            // All seven columns have lMaxLen 8 and a 2-position gap, so column n starts at (n − 1)
            // × 10; AdjudicationDate, column 7, spans 60..68.
            CLAIMEIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() // column ClaimEIt
                {
                    // lMaxLen stays 8 for siType 2 whatever lPrec is, as Deductible, CoPay and
                    // CoIns show with lPrec 0.
                    siColId = 1,
                    szName = @"ClaimEIt",
                    siType = 2, // short
                    lPrec = 10, // long
                    lBegPos = 0, // long
                    lEndPos = 8, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column ClaimEOB
                {
                    siColId = 2,
                    szName = @"ClaimEOB",
                    siType = 2, // short
                    lPrec = 10, // long
                    lBegPos = 10, // long
                    lEndPos = 18, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Treatment
                {
                    siColId = 3,
                    szName = @"Treatment",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 20, // long
                    lEndPos = 28, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Deductible
                {
                    siColId = 4,
                    szName = @"Deductible",
                    siType = 2, // short
                    lPrec = 0, // long
                    lBegPos = 30, // long
                    lEndPos = 38, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column CoPay
                {
                    siColId = 5,
                    szName = @"CoPay",
                    siType = 2, // short
                    lPrec = 0, // long
                    lBegPos = 40, // long
                    lEndPos = 48, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column CoIns
                {
                    siColId = 6,
                    szName = @"CoIns",
                    siType = 2, // short
                    lPrec = 0, // long
                    lBegPos = 50, // long
                    lEndPos = 58, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column AdjudicationDate
                {
                    siColId = 7,
                    szName = @"AdjudicationDate",
                    siType = 12, // short
                    lPrec = 1, // long
                    lBegPos = 60, // long
                    lEndPos = 68, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
            }; // new List<stHdrOO4Ocol>()
            #endregion ---------------------------------------- CLAIMEIT_col

            #region ---------------------------------------- CLAIMEIT_idx
            // A key length is lMaxLen + 2 per key column, so a one-column key here is 10.
            CLAIMEIT_idx = new List<stHdrOO4Oindex>();
            // Keys column 2, ClaimEOB, with siPrimary and siUnique both 0.
            CLAIMEIT_idx.Add(new stHdrOO4Oindex() // index CLAIMEIT_CLAIMEOB, 1
            {
                szTableName = @"CLAIMEIT",
                siIdxId = 1,
                szName = @"CLAIMEIT_CLAIMEOB",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 2 }
            }); // new stHdrOO4Oindex()
            // Keys column 1, ClaimEIt, and is the only entry marked primary.
            CLAIMEIT_idx.Add(new stHdrOO4Oindex() // index CLAIMEIT_PRIMARY, 2
            {
                szTableName = @"CLAIMEIT",
                siIdxId = 2,
                szName = @"CLAIMEIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 1 }
            }); // new stHdrOO4Oindex()
            #endregion ---------------------------------------- CLAIMEIT_idx

            #region ---------------------------------------- CLAIMEIT_tab
            // siNumCol 7 and siNumIdx 2 equal the list counts. lRecSize 70 is 7 × 10, which is the
            // last lEndPos 68 plus 2. siPrimaryIdx 1 is the zero-based position of
            // CLAIMEIT_PRIMARY, whose siIdxId is 2.
            CLAIMEIT_tab = new stHdrOO4Otbl
            {
                szTableName = @"CLAIMEIT",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = CLAIMEIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMEIT_idx
            }; // new stHdrOO4Otbl
            #endregion ---------------------------------------- CLAIMEIT_tab
        } // public CLAIMEIT()
        #endregion ---------------------------------------- Constructor

    } // public class CLAIMEIT
} // namespace DbUpgradeUtils.dbCheck705
