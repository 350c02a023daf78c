/*
 * Describes the CLAIMCAS table in memory: eight columns, a secondary index on the ClaimEOB column
 * and a primary index on ClaimCAS, all wrapped in one header object. Everything is built inside
 * the constructor in a fixed order: columns first, indexes second and the header last, because the
 * header receives the two finished lists. Callers construct the class and then call GetTableDefn
 * to get the header. Nothing here reads or writes a database, and each new instance builds its own
 * new lists and entries.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// The public setters on all three properties allow the definition to be altered after
    /// construction; inside this class only the constructor assigns them.
    /// </summary>
    public class CLAIMCAS
    {
        #region ---------------------------------------- CLAIMCAS_col
        /// <summary>
        /// Ordered by siColId 1 to 8; the siColIdxId values in the index entries refer to these
        /// ids.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMCAS_col { get; set; }
        #endregion ---------------------------------------- CLAIMCAS_col
        #region ---------------------------------------- CLAIMCAS_idx
        /// <summary>
        /// The header's siPrimaryIdx counts positions in this list from zero.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMCAS_idx { get; set; }
        #endregion ---------------------------------------- CLAIMCAS_idx
        #region ---------------------------------------- CLAIMCAS_tab
        public stHdrOO4Otbl CLAIMCAS_tab { get; set; }
        #endregion ---------------------------------------- CLAIMCAS_tab

        #region ---------------------------------------- GetTableDefn
        /// <summary>
        /// retrieve (from in memory data) the OO4O tables that would have been created by "OO4OTblDefinition <Name>"
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Gives back the current value of CLAIMCAS_tab, so a replacement assigned by a caller
            // is returned instead of the constructor's header.
            return CLAIMCAS_tab;
        } // public stHdrOO4Otbl GetTableDefn()
        #endregion ---------------------------------------- GetTableDefn

        #region ---------------------------------------- Constructor
        /// <summary>
        /// Moving the header block ahead of the list blocks would give the header null lists.
        /// </summary>
        public CLAIMCAS()
        {   // INITIALIZE TABLE CLAIMCAS
            #region ---------------------------------------- CLAIMCAS_col
            CLAIMCAS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() // column ClaimCAS
                {
                    // Columns are spaced by lMaxLen plus a gap of 2: the first four are 8 long and
                    // start at 0, 10, 20 and 30. CAReason is only 7 long (40..47), so Amount
                    // starts at 49, not 50, and every later offset shifts by one, ending with
                    // GroupCode at 69..76. The siType 96 columns here pair lPrec 6 with lMaxLen 7.
                    siColId = 1,
                    szName = @"ClaimCAS",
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
                new stHdrOO4Ocol() // column Type
                {
                    siColId = 3,
                    szName = @"Type",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 20, // long
                    lEndPos = 28, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Treatment
                {
                    siColId = 4,
                    szName = @"Treatment",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 30, // long
                    lEndPos = 38, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column CAReason
                {
                    siColId = 5,
                    szName = @"CAReason",
                    siType = 96, // short
                    lPrec = 6, // long
                    lBegPos = 40, // long
                    lEndPos = 47, // long
                    lMaxLen = 7 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Amount
                {
                    siColId = 6,
                    szName = @"Amount",
                    siType = 2, // short
                    lPrec = 0, // long
                    lBegPos = 49, // long
                    lEndPos = 57, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Audit
                {
                    siColId = 7,
                    szName = @"Audit",
                    siType = 2, // short
                    lPrec = 10, // long
                    lBegPos = 59, // long
                    lEndPos = 67, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column GroupCode
                {
                    siColId = 8,
                    szName = @"GroupCode",
                    siType = 96, // short
                    lPrec = 6, // long
                    lBegPos = 69, // long
                    lEndPos = 76, // long
                    lMaxLen = 7 // long
                }, // new stHdrOO4Ocol()
            }; // new List<stHdrOO4Ocol>()
            #endregion ---------------------------------------- CLAIMCAS_col

            #region ---------------------------------------- CLAIMCAS_idx
            // lKeyLen is the key columns' lMaxLen plus 2, summed.
            CLAIMCAS_idx = new List<stHdrOO4Oindex>();
            // The single key column is column 2, ClaimEOB, which is 8 long, so lKeyLen = 8 + 2 =
            // 10; siPrimary and siUnique are both 0.
            CLAIMCAS_idx.Add(new stHdrOO4Oindex() // index CLAIMCAS_CLAIMEOB, 1
            {
                szTableName = @"CLAIMCAS",
                siIdxId = 1,
                szName = @"CLAIMCAS_CLAIMEOB",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 2 }
            }); // new stHdrOO4Oindex()
            // Keyed on column 1, ClaimCAS, also 8 + 2 = 10; this is the only entry flagged
            // siPrimary and siUnique.
            CLAIMCAS_idx.Add(new stHdrOO4Oindex() // index CLAIMCAS_PRIMARY, 2
            {
                szTableName = @"CLAIMCAS",
                siIdxId = 2,
                szName = @"CLAIMCAS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 1 }
            }); // new stHdrOO4Oindex()
            #endregion ---------------------------------------- CLAIMCAS_idx

            #region ---------------------------------------- CLAIMCAS_tab
            // siNumCol 8 and siNumIdx 2 match the list counts. lRecSize 78 is GroupCode's lEndPos
            // 76 plus the 2-position gap. siPrimaryIdx 1 is the zero-based position of
            // CLAIMCAS_PRIMARY in the index list, one less than its siIdxId 2.
            CLAIMCAS_tab = new stHdrOO4Otbl
            {
                szTableName = @"CLAIMCAS",
                siNumCol = 8,
                lRecSize = 78,
                lBufSize = 110,
                pColumn = CLAIMCAS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMCAS_idx
            }; // new stHdrOO4Otbl
            #endregion ---------------------------------------- CLAIMCAS_tab
        } // public CLAIMCAS()
        #endregion ---------------------------------------- Constructor

    } // public class CLAIMCAS
} // namespace DbUpgradeUtils.dbCheck705
