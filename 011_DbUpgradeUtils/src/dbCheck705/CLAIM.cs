using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// In-memory definition of the CLAIM table for this schema version. The constructor fills the
    /// columns, then the indexes, then the table header that points at both, so a new instance is
    /// always complete. Nothing here reads the database; the values are the expected shape a live
    /// table is compared against.
    /// </summary>
    public class CLAIM
    {
        #region ---------------------------------------- CLAIM_col
        /// <summary>
        /// The column list in siColId order (1 to 19). Index entries refer to these ids, and the
        /// table header's pColumn points at this same list, so replacing the list after
        /// construction leaves pColumn holding the old one.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIM_col { get; set; }
        #endregion ---------------------------------------- CLAIM_col
        #region ---------------------------------------- CLAIM_idx
        /// <summary>
        /// The index list in siIdxId order. The table header's siPrimaryIdx is a zero-based
        /// position in this list, so inserting or reordering entries changes which entry it names.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIM_idx { get; set; }
        #endregion ---------------------------------------- CLAIM_idx
        #region ---------------------------------------- CLAIM_tab
        /// <summary>
        /// The table header. It holds the record and buffer sizes and references to the column and
        /// index lists built in the constructor.
        /// </summary>
        public stHdrOO4Otbl CLAIM_tab { get; set; }
        #endregion ---------------------------------------- CLAIM_tab

        #region ---------------------------------------- GetTableDefn
        /// <summary>
        /// retrieve (from in memory data) the OO4O tables that would have been created by "OO4OTblDefinition <Name>"
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header built by the constructor rather than building a new one, so
            // repeated calls see the same definition.
            return CLAIM_tab;
        } // public stHdrOO4Otbl GetTableDefn()
        #endregion ---------------------------------------- GetTableDefn

        #region ---------------------------------------- Constructor
        /// <summary>
        /// The order of the steps matters. The header is built last because its pColumn and pIndex
        /// take the two lists, and they would still be null if the header came first.
        /// </summary>
        public CLAIM()
        {   // INITIALIZE TABLE CLAIM
            #region ---------------------------------------- CLAIM_col
            CLAIM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() // column Type
                {
                    // Layout rule used by every column here: lEndPos = lBegPos + lMaxLen, and the
                    // next column starts at lEndPos + 2. For example, Type spans 0 to 8 and Id
                    // starts at 10. Changing one width shifts every later position and the record
                    // size. Columns of type 2 are always 8 long. For types 1 and 96, lMaxLen is
                    // lPrec + 1 (ControlNumber: 50 + 1 = 51; Doctor: 10 + 1 = 11). BUFFER has type
                    // 112 and takes 484 of the record.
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
                new stHdrOO4Ocol() // column Patient
                {
                    siColId = 4,
                    szName = @"Patient",
                    siType = 2, // short
                    lPrec = 10, // long
                    lBegPos = 30, // long
                    lEndPos = 38, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Status
                {
                    siColId = 5,
                    szName = @"Status",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 40, // long
                    lEndPos = 48, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Date
                {
                    siColId = 6,
                    szName = @"Date",
                    siType = 12, // short
                    lPrec = 1, // long
                    lBegPos = 50, // long
                    lEndPos = 58, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column FormType
                {
                    siColId = 7,
                    szName = @"FormType",
                    siType = 2, // short
                    lPrec = 10, // long
                    lBegPos = 60, // long
                    lEndPos = 68, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Insurance
                {
                    siColId = 8,
                    szName = @"Insurance",
                    siType = 96, // short
                    lPrec = 6, // long
                    lBegPos = 70, // long
                    lEndPos = 77, // long
                    lMaxLen = 7 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Doctor
                {
                    siColId = 9,
                    szName = @"Doctor",
                    siType = 96, // short
                    lPrec = 10, // long
                    lBegPos = 79, // long
                    lEndPos = 90, // long
                    lMaxLen = 11 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column HeldType
                {
                    siColId = 10,
                    szName = @"HeldType",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 92, // long
                    lEndPos = 100, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column BUFFER
                {
                    siColId = 11,
                    szName = @"BUFFER",
                    siType = 112, // short
                    lPrec = 1, // long
                    lBegPos = 102, // long
                    lEndPos = 586, // long
                    lMaxLen = 484 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Practice
                {
                    siColId = 12,
                    szName = @"Practice",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 588, // long
                    lEndPos = 596, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column ControlNumber
                {
                    siColId = 13,
                    szName = @"ControlNumber",
                    siType = 1, // short
                    lPrec = 50, // long
                    lBegPos = 598, // long
                    lEndPos = 649, // long
                    lMaxLen = 51 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column IsVoid
                {
                    siColId = 14,
                    szName = @"IsVoid",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 651, // long
                    lEndPos = 659, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column SubmitterClmId
                {
                    siColId = 15,
                    szName = @"SubmitterClmId",
                    siType = 1, // short
                    lPrec = 38, // long
                    lBegPos = 661, // long
                    lEndPos = 700, // long
                    lMaxLen = 39 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column EDI
                {
                    siColId = 16,
                    szName = @"EDI",
                    siType = 1, // short
                    lPrec = 15, // long
                    lBegPos = 702, // long
                    lEndPos = 718, // long
                    lMaxLen = 16 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Claim
                {
                    siColId = 17,
                    szName = @"Claim",
                    siType = 2, // short
                    lPrec = 10, // long
                    lBegPos = 720, // long
                    lEndPos = 728, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column EDIStatus
                {
                    siColId = 18,
                    szName = @"EDIStatus",
                    siType = 2, // short
                    lPrec = 5, // long
                    lBegPos = 730, // long
                    lEndPos = 738, // long
                    lMaxLen = 8 // long
                }, // new stHdrOO4Ocol()
                new stHdrOO4Ocol() // column Facility
                {
                    siColId = 19,
                    szName = @"Facility",
                    siType = 96, // short
                    lPrec = 6, // long
                    lBegPos = 740, // long
                    lEndPos = 747, // long
                    lMaxLen = 7 // long
                }, // new stHdrOO4Ocol()
            }; // new List<stHdrOO4Ocol>()
            #endregion ---------------------------------------- CLAIM_col

            #region ---------------------------------------- CLAIM_idx
            // Key length rule: lKeyLen is the sum of lMaxLen + 2 over the key columns. For
            // example, FORMINS is Type 7 (8 + 2 = 10) plus Type 8 (7 + 2 = 9), giving 19.
            // siColIdxId holds siColId values, not list positions.
            CLAIM_idx = new List<stHdrOO4Oindex>();
            // Single-column key on Date (column 6). Its key length is 8 + 2 = 10.
            CLAIM_idx.Add(new stHdrOO4Oindex() // index CLAIM_DATEKEY, 1
            {
                szTableName = @"CLAIM",
                siIdxId = 1,
                szName = @"CLAIM_DATEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 6 }
            }); // new stHdrOO4Oindex()
            // Two-column key on FormType (7) and Insurance (8). Its key length is 10 + 9 = 19.
            CLAIM_idx.Add(new stHdrOO4Oindex() // index CLAIM_FORMINS, 2
            {
                szTableName = @"CLAIM",
                siIdxId = 2,
                szName = @"CLAIM_FORMINS",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[]{ 7, 8 }
            }); // new stHdrOO4Oindex()
            // Two-column key on FormType (7) and Practice (12). Its key length is 10 + 10 = 20.
            CLAIM_idx.Add(new stHdrOO4Oindex() // index CLAIM_FORMPRAC, 3
            {
                szTableName = @"CLAIM",
                siIdxId = 3,
                szName = @"CLAIM_FORMPRAC",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]{ 7, 12 }
            }); // new stHdrOO4Oindex()
            // Single-column key on Patient (column 4). Its key length is 10.
            CLAIM_idx.Add(new stHdrOO4Oindex() // index CLAIM_PATIENTKEY, 4
            {
                szTableName = @"CLAIM",
                siIdxId = 4,
                szName = @"CLAIM_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 4 }
            }); // new stHdrOO4Oindex()
            // The primary and unique key over Type, Id and InsNumber, with key length 3 × 10 = 30.
            // This is the fifth entry, which is why the header's siPrimaryIdx is 4.
            CLAIM_idx.Add(new stHdrOO4Oindex() // index CLAIM_PRIMARY, 5
            {
                szTableName = @"CLAIM",
                siIdxId = 5,
                szName = @"CLAIM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[]{ 1, 2, 3 }
            }); // new stHdrOO4Oindex()
            // Key on SubmitterClmId (column 15). Its key length is 39 + 2 = 41.
            CLAIM_idx.Add(new stHdrOO4Oindex() // index CLAIM_SUBMITTERCLMID, 6
            {
                szTableName = @"CLAIM",
                siIdxId = 6,
                szName = @"CLAIM_SUBMITTERCLMID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 41,
                siColIdxId = new short[]{ 15 }
            }); // new stHdrOO4Oindex()
            // A unique entry with no key columns: siFldsInKey is 0, lKeyLen is 0 and siColIdxId is
            // empty. The name is matched as it stands, so it must not be edited to look like the
            // others.
            CLAIM_idx.Add(new stHdrOO4Oindex() // index SYS_IL0000035049C00011$$, 7
            {
                szTableName = @"CLAIM",
                siIdxId = 7,
                szName = @"SYS_IL0000035049C00011$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[]{  }
            }); // new stHdrOO4Oindex()
            #endregion ---------------------------------------- CLAIM_idx

            #region ---------------------------------------- CLAIM_tab
            // siNumCol (19) and siNumIdx (7) match the list counts and must be changed together
            // with them. lRecSize is the last lEndPos + 2: 747 + 2 = 749. siPrimaryIdx 4 is the
            // zero-based position of CLAIM_PRIMARY.
            CLAIM_tab = new stHdrOO4Otbl
            {
                szTableName = @"CLAIM",
                siNumCol = 19,
                lRecSize = 749,
                lBufSize = 830,
                pColumn = CLAIM_col,
                siNumIdx = 7,
                siPrimaryIdx = 4,
                pIndex = CLAIM_idx
            }; // new stHdrOO4Otbl
            #endregion ---------------------------------------- CLAIM_tab
        } // public CLAIM()
        #endregion ---------------------------------------- Constructor

    } // public class CLAIM
} // namespace DbUpgradeUtils.dbCheck705
