/*
 * Defines the CLAIMEOB table in memory: six columns, an index on Id and a primary index on
 * ClaimEOB, gathered under one header. The constructor fills the columns, then the indexes, then
 * the header that is given both lists, and GetTableDefn returns that header. Offsets, record size
 * and key lengths are all literal numbers that follow from the column widths. Changing one
 * column's width therefore means recalculating every later offset and the affected totals by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Each construction builds a new set of entries.
    /// </summary>
    public class CLAIMEOB
    {
        #region ---------------------------------------- CLAIMEOB_col
        /// <summary>
        /// siColId runs 1 to 6 in list order and is referenced by siColIdxId in the index entries.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMEOB_col { get; set; }
        #endregion ---------------------------------------- CLAIMEOB_col
        #region ---------------------------------------- CLAIMEOB_idx
        /// <summary>
        /// siPrimaryIdx in the header counts from zero into this list.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMEOB_idx { get; set; }
        #endregion ---------------------------------------- CLAIMEOB_idx
        #region ---------------------------------------- CLAIMEOB_tab
        /// <summary>
        /// The header is assigned last in the constructor and handed out by GetTableDefn.
        /// </summary>
        public stHdrOO4Otbl CLAIMEOB_tab { get; set; }
        #endregion ---------------------------------------- CLAIMEOB_tab

        #region ---------------------------------------- GetTableDefn
        /// <summary>
        /// retrieve (from in memory data) the OO4O tables that would have been created by "OO4OTblDefinition <Name>"
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the property as it stands, including any value a caller set through the
            // public setter.
            return CLAIMEOB_tab;
        } // public stHdrOO4Otbl GetTableDefn()
        #endregion ---------------------------------------- GetTableDefn

        #region ---------------------------------------- Constructor
        /// <summary>
        /// Keep the header block after both list blocks, since it reads the lists when it is built.
        /// </summary>
        public CLAIMEOB()
        {   // INITIALIZE TABLE CLAIMEOB
            #region ---------------------------------------- CLAIMEOB_col
            // Column spacing is lMaxLen plus 2: ClaimEOB, Id and InsNumber are 8 long at 0, 10 and
            // 20. EOBNumber is 21 long (lPrec 20 + 1) at 30..51, so CreateAudit starts at 53 and
            // Type spans 63..71 instead of falling on multiples of ten.
            CLAIMEOB_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() // column ClaimEOB
                {
                    siColId = 1,
                    szName = @"ClaimEOB",
                    siType = 2, // short
                    lPrec = 10, // long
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
                new stHdrOO4Ocol() // column EOBNumber
                {
                    siColId = 4,
                    szName = @"EOBNumber",
                    siType = 1, // short
                    lPrec = 20, // long
                    lBegPos = 30, // long
                    lEndPos = 51, // long
                    lMaxLen = 21 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column CreateAudit
                {
                    siColId = 5,
                    szName = @"CreateAudit",
                    siType = 2, // short
                    lPrec = 10, // long
                    lBegPos = 53, // long
                    lEndPos = 61, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Type
                {
                    siColId = 6,
                    szName = @"Type",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 63, // long
                    lEndPos = 71, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
            }; // new List<stHdrOO4Ocol>()
            #endregion ---------------------------------------- CLAIMEOB_col

            #region ---------------------------------------- CLAIMEOB_idx
            // lKeyLen is lMaxLen + 2 per key column; both keys here use one 8-long column, giving
            // 10.
            CLAIMEOB_idx = new List<stHdrOO4Oindex>();
            // Keys column 2, Id, with siPrimary and siUnique both 0.
            CLAIMEOB_idx.Add(new stHdrOO4Oindex() // index CLAIMEOB_ID, 1
            {
                szTableName = @"CLAIMEOB",
                siIdxId = 1,
                szName = @"CLAIMEOB_ID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 2 }
            }); // new stHdrOO4Oindex()
            // Keys column 1, ClaimEOB, and is the only entry flagged siPrimary.
            CLAIMEOB_idx.Add(new stHdrOO4Oindex() // index CLAIMEOB_PRIMARY, 2
            {
                szTableName = @"CLAIMEOB",
                siIdxId = 2,
                szName = @"CLAIMEOB_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 1 }
            }); // new stHdrOO4Oindex()
            #endregion ---------------------------------------- CLAIMEOB_idx

            #region ---------------------------------------- CLAIMEOB_tab
            // siNumCol 6 and siNumIdx 2 equal the list counts. lRecSize 73 is Type's lEndPos 71
            // plus 2. siPrimaryIdx 1 points at CLAIMEOB_PRIMARY, second in the list, though its
            // siIdxId is 2.
            CLAIMEOB_tab = new stHdrOO4Otbl
            {
                szTableName = @"CLAIMEOB",
                siNumCol = 6,
                lRecSize = 73,
                lBufSize = 98,
                pColumn = CLAIMEOB_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMEOB_idx
            }; // new stHdrOO4Otbl
            #endregion ---------------------------------------- CLAIMEOB_tab
        } // public CLAIMEOB()
        #endregion ---------------------------------------- Constructor

    } // public class CLAIMEOB
} // namespace DbUpgradeUtils.dbCheck705
