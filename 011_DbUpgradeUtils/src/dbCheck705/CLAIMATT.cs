/*
 * Builds an in-memory description of the CLAIMATT table without touching a database: seven column
 * entries, two index entries and a header that carries both lists plus counts and sizes. The
 * constructor fills the column list, then the index list, then the header. The header has to come
 * last because it is handed the two lists, which would still be null if it were built first.
 * Callers create an instance and read the header through GetTableDefn. The lists stay reachable
 * through their own public properties, and the public setters let a caller replace any part
 * afterwards.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CLAIMATT
    {
        #region ---------------------------------------- CLAIMATT_col
        /// <summary>
        /// Entries are in siColId order 1 to 7, and index entries name columns by these ids, so
        /// renumbering a column means updating siColIdxId below.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMATT_col { get; set; }
        #endregion ---------------------------------------- CLAIMATT_col
        #region ---------------------------------------- CLAIMATT_idx
        /// <summary>
        /// siPrimaryIdx in the header is a position in this list, so reordering the list moves
        /// which entry it points at.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMATT_idx { get; set; }
        #endregion ---------------------------------------- CLAIMATT_idx
        #region ---------------------------------------- CLAIMATT_tab
        public stHdrOO4Otbl CLAIMATT_tab { get; set; }
        #endregion ---------------------------------------- CLAIMATT_tab

        #region ---------------------------------------- GetTableDefn
        /// <summary>
        /// retrieve (from in memory data) the OO4O tables that would have been created by "OO4OTblDefinition <Name>"
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever CLAIMATT_tab holds now, which is null only if a caller has set it
            // so.
            return CLAIMATT_tab;
        } // public stHdrOO4Otbl GetTableDefn()
        #endregion ---------------------------------------- GetTableDefn

        #region ---------------------------------------- Constructor
        public CLAIMATT()
        {   // INITIALIZE TABLE CLAIMATT
            #region ---------------------------------------- CLAIMATT_col
            CLAIMATT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() // column Type
                {
                    // Every column here keeps lEndPos = lBegPos + lMaxLen and starts two positions
                    // after the previous lEndPos: Type runs 0..8 and Id runs 10..18. NEAFacId runs
                    // 50..59 with lMaxLen 9, so NEANumber starts at 61. siType 1 columns take
                    // lMaxLen = lPrec + 1, so 8 gives 9 and 20 gives 21.
                    siColId = 1,
                    szName = @"Type",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 0, // long
                    lEndPos = 8, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Id
                {
                    siColId = 2,
                    szName = @"Id",
                    siType = 2, // short
                    lPrec = 10, // long
                    lBegPos = 10, // long
                    lEndPos = 18, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column InsNumber
                {
                    siColId = 3,
                    szName = @"InsNumber",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 20, // long
                    lEndPos = 28, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column InstanceId
                {
                    siColId = 4,
                    szName = @"InstanceId",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 30, // long
                    lEndPos = 38, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column AttachStatus
                {
                    siColId = 5,
                    szName = @"AttachStatus",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 40, // long
                    lEndPos = 48, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column NEAFacId
                {
                    siColId = 6,
                    szName = @"NEAFacId",
                    siType = 1, // short
                    lPrec = 8, // long
                    lBegPos = 50, // long
                    lEndPos = 59, // long
                    lMaxLen = 9 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column NEANumber
                {
                    siColId = 7,
                    szName = @"NEANumber",
                    siType = 1, // short
                    lPrec = 20, // long
                    lBegPos = 61, // long
                    lEndPos = 82, // long
                    lMaxLen = 21 // long
                }, // new stHdrOO4Ocol()
            }; // new List<stHdrOO4Ocol>()
            #endregion ---------------------------------------- CLAIMATT_col

            #region ---------------------------------------- CLAIMATT_idx
            // Each lKeyLen is the sum of lMaxLen + 2 over the key columns.
            CLAIMATT_idx = new List<stHdrOO4Oindex>();
            // Columns 5 and 6 are AttachStatus and NEAFacId, giving (8 + 2) + (9 + 2) = 21, with
            // siFldsInKey matching the two array entries.
            CLAIMATT_idx.Add(new stHdrOO4Oindex() // index CLAIMATT_ATTACHSTATUS, 1
            {
                szTableName = @"CLAIMATT",
                siIdxId = 1,
                szName = @"CLAIMATT_ATTACHSTATUS",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 21,
                siColIdxId = new short[]{ 5, 6 }
            }); // new stHdrOO4Oindex()
            // This is the only entry with siPrimary = 1; its four key columns of lMaxLen 8 give 4
            // × 10 = 40.
            CLAIMATT_idx.Add(new stHdrOO4Oindex() // index CLAIMATT_PRIMARY, 2
            {
                szTableName = @"CLAIMATT",
                siIdxId = 2,
                szName = @"CLAIMATT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 40,
                siColIdxId = new short[]{ 1, 2, 3, 4 }
            }); // new stHdrOO4Oindex()
            #endregion ---------------------------------------- CLAIMATT_idx

            #region ---------------------------------------- CLAIMATT_tab
            // siNumCol 7 and siNumIdx 2 equal the list counts. lRecSize 84 is the last lEndPos,
            // 82, plus 2. siPrimaryIdx 1 is the zero-based list position of CLAIMATT_PRIMARY,
            // whose own siIdxId is 2.
            CLAIMATT_tab = new stHdrOO4Otbl
            {
                szTableName = @"CLAIMATT",
                siNumCol = 7,
                lRecSize = 84,
                lBufSize = 110,
                pColumn = CLAIMATT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMATT_idx
            }; // new stHdrOO4Otbl
            #endregion ---------------------------------------- CLAIMATT_tab
        } // public CLAIMATT()
        #endregion ---------------------------------------- Constructor

    } // public class CLAIMATT
} // namespace DbUpgradeUtils.dbCheck705
