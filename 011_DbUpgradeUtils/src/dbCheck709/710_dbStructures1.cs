/*
 * Builds in-memory descriptions of seven table layouts (NEEDLINK, NEEDREQ, NEEDREQH, NEEDSTS,
 * NETWORK, NOTECODE, NOTEOVR). Each class has a list of column descriptors, a list of index
 * descriptors and one table descriptor whose pColumn and pIndex point at those two lists. All the
 * work happens in the constructor, which fills the columns first, then the indexes, then the table
 * record that reads both. GetTableDefn only hands that record back. Offsets, record sizes and key
 * lengths are hand-written numbers that follow fixed arithmetic, so changing one column means
 * updating every later offset and the totals.
 */
using System;
using System.Collections.Generic;



using DbUpgradeUtils.dbCheckShared;

using DbUpgradeUtils.dbCheck709;

namespace DbUpgradeUtils.dbCheck709
{
    #region TABLE STRUCTURES
    /// <summary>
    /// Describes NEEDLINK as five columns with one unique primary index on its first column; every
    /// class below repeats this three-property shape and constructor order.
    /// </summary>
    public class NEEDLINK
    {
        #region STRUCTURE ARRAYS
        /// <summary>
        /// Column descriptors in siColId order 1 to 5; the table record's pColumn is given the list
        /// held here at construction, so assigning a new list to this property later does not
        /// change pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> NEEDLINK_col { get; set; }
        /// <summary>
        /// Index descriptors; each siColIdxId entry is a 1-based siColId from NEEDLINK_col, not a
        /// 0-based list position.
        /// </summary>
        public List<stHdrOO4Oindex> NEEDLINK_idx { get; set; }
        /// <summary>
        /// Set last in the constructor, after both lists exist; GetTableDefn returns whatever this
        /// property holds at the time of the call.
        /// </summary>
        public stHdrOO4Otbl NEEDLINK_tab { get; set; }
        #endregion

        #region ACCESSOR METHODS
        /// <summary>
        /// Reads NEEDLINK_tab and does nothing else, so its result reflects any later assignment to
        /// that property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.NEEDLINK_tab;
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Order matters: the table initializer reads NEEDLINK_col and NEEDLINK_idx, so building it
        /// first would leave pColumn and pIndex null. Its totals follow from the lists: lRecSize 49
        /// is the last lEndPos 47 plus 2, siNumCol 5 and siNumIdx 1 are the list counts, and
        /// siPrimaryIdx 0 is the list position of the index with siPrimary 1. lBufSize 58 is a
        /// separate figure that this file does not derive; in every table here it is larger than
        /// lRecSize.
        /// </summary>
        public NEEDLINK()
        {
            /********************************************************************
            *                         COLUMN ARRAY
            ********************************************************************/
            NEEDLINK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // In every table here, lEndPos = lBegPos + lMaxLen, and the next column starts
                    // at lEndPos + 2. Column 1 spans 0 to 8, so NeedCode starts at 10 and ends at
                    // 10 + 7 = 17. Type 2 columns always take lMaxLen 8, whether lPrec is 10 or 5.
                    // Type 96 and type 1 columns take lPrec + 1, so NeedCode with lPrec 6 gets 7.
                    siColId = 1, szName = "NeedLink", siType = 2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "NeedCode", siType = 96, lPrec =  6, lBegPos = 10, lEndPos = 17, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "From", siType = 96, lPrec =  7, lBegPos = 19, lEndPos = 27, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "To", siType = 96, lPrec =  7, lBegPos = 29, lEndPos = 37, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "MinCount", siType = 2, lPrec =  5, lBegPos = 39, lEndPos = 47, lMaxLen = 8
                },
            };

            /********************************************************************
            *                         INDEX ARRAY
            ********************************************************************/
            NEEDLINK_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen is the sum of lMaxLen + 2 over the key columns. Column 1 has lMaxLen
                    // 8, so the key length is 10. siFldsInKey matches the number of entries in
                    // siColIdxId.
                    szTableName = "NEEDLINK", siIdxId = 1, szName = "NEEDLINK_PRIMARY",
                    siPrimary   = 1, siUnique  = 1, siFldsInKey  = 1,
                    lKeyLen     = 10,
                    siColIdxId = new short[]{1}
                },
            };

            /********************************************************************
            *                         TABLE DEFINITION
            ********************************************************************/
            NEEDLINK_tab = new stHdrOO4Otbl
            {
                szTableName = "NEEDLINK", siNumCol     = 5,
                lRecSize    = 49,         lBufSize     = 58,
                pColumn     = NEEDLINK_col, siNumIdx     = 1,
                siPrimaryIdx= 0,          pIndex       = NEEDLINK_idx
            };
        }
        #endregion
    }

    /// <summary>
    /// Describes NEEDREQ: fourteen columns in a 234-byte record, a unique primary index on column 1
    /// and a second, non-unique index on Provider.
    /// </summary>
    public class NEEDREQ
    {
        #region STRUCTURE ARRAYS
        /// <summary>
        /// NEEDREQH carries these same column names from Provider onward. A width change here
        /// therefore shifts offsets in both classes.
        /// </summary>
        public List<stHdrOO4Ocol> NEEDREQ_col { get; set; }
        /// <summary>
        /// Position 0 holds the primary index and position 1 the Provider index, which is why
        /// siPrimaryIdx in NEEDREQ_tab is 0.
        /// </summary>
        public List<stHdrOO4Oindex> NEEDREQ_idx { get; set; }
        /// <summary>
        /// Built with siNumCol 14 and siNumIdx 2. lRecSize is 234 because AuditId ends at 232, plus
        /// 2. lBufSize is 290.
        /// </summary>
        public stHdrOO4Otbl NEEDREQ_tab { get; set; }
        #endregion

        #region ACCESSOR METHODS
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.NEEDREQ_tab;
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Same build order as the other constructors. Date and AssignedDate use siType 12 with
        /// lPrec 1 but still reserve 8 bytes, as the type 2 columns do.
        /// </summary>
        public NEEDREQ()
        {
            /********************************************************************
            *                         COLUMN ARRAY
            ********************************************************************/
            NEEDREQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets traced: NeedReq 0–8, Provider 10–21 (11 bytes for lPrec 10), Date
                    // 23–31, Time 33–41. Note is the widest column at 101 bytes, 81 to 182, which
                    // pushes Assigned to 184. AuditId ends at 232.
                    siColId = 1, szName = "NeedReq", siType = 2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Provider", siType = 96, lPrec =  10, lBegPos = 10, lEndPos = 21, lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Date", siType = 12, lPrec =  1, lBegPos = 23, lEndPos = 31, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Time", siType = 2, lPrec =  10, lBegPos = 33, lEndPos = 41, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "Type", siType = 2, lPrec =  5, lBegPos = 43, lEndPos = 51, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "NeedCode", siType = 96, lPrec =  6, lBegPos = 53, lEndPos = 60, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "Procedure", siType = 96, lPrec =  7, lBegPos = 62, lEndPos = 70, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, szName = "PatType", siType = 96, lPrec =  6, lBegPos = 72, lEndPos = 79, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 9, szName = "Note", siType = 96, lPrec =  100, lBegPos = 81, lEndPos = 182, lMaxLen = 101
                },
                new stHdrOO4Ocol
                {
                    siColId = 10, szName = "Assigned", siType = 2, lPrec =  5, lBegPos = 184, lEndPos = 192, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11, szName = "AssignedDate", siType = 12, lPrec =  1, lBegPos = 194, lEndPos = 202, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12, szName = "PtProdId", siType = 2, lPrec =  10, lBegPos = 204, lEndPos = 212, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13, szName = "Deleted", siType = 2, lPrec =  5, lBegPos = 214, lEndPos = 222, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14, szName = "AuditId", siType = 2, lPrec =  10, lBegPos = 224, lEndPos = 232, lMaxLen = 8
                }
            };

            /********************************************************************
            *                         INDEX ARRAY
            ********************************************************************/
            NEEDREQ_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // The primary key covers NeedReq's 8 bytes plus 2, giving 10. NEEDREQ_PROVIDER
                    // keys on column 2, whose lMaxLen of 11 gives lKeyLen 13. Only the first entry
                    // has siPrimary and siUnique set to 1.
                    szTableName = "NEEDREQ", siIdxId = 1, szName = "NEEDREQ_PRIMARY",
                    siPrimary   = 1, siUnique  = 1, siFldsInKey  = 1,
                    lKeyLen     = 10,
                    siColIdxId = new short[]{1}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "NEEDREQ", siIdxId = 2, szName = "NEEDREQ_PROVIDER",
                    siPrimary   = 0, siUnique  = 0, siFldsInKey  = 1,
                    lKeyLen     = 13,
                    siColIdxId = new short[]{2}
                },
            };

            /********************************************************************
            *                         TABLE DEFINITION
            ********************************************************************/
            NEEDREQ_tab = new stHdrOO4Otbl
            {
                szTableName = "NEEDREQ", siNumCol     = 14,
                lRecSize    = 234,       lBufSize     = 290,
                pColumn     = NEEDREQ_col, siNumIdx     = 2,
                siPrimaryIdx= 0,         pIndex       = NEEDREQ_idx
            };
        }
        #endregion
    }

    /// <summary>
    /// Describes NEEDREQH: the NEEDREQ column set with two 8-byte type 2 columns in front, NeedReqH
    /// and NeedReq, for fifteen columns in all.
    /// </summary>
    public class NEEDREQH
    {
        #region STRUCTURE ARRAYS
        /// <summary>
        /// Each column from Provider on sits 10 bytes later than in NEEDREQ: the 8-byte NeedReq
        /// column plus the 2-byte step. So Provider moves from 10–21 to 20–31, and AuditId moves
        /// from 224–232 to 234–242.
        /// </summary>
        public List<stHdrOO4Ocol> NEEDREQH_col { get; set; }
        /// <summary>
        /// The primary index is listed second here, so siPrimaryIdx in NEEDREQH_tab is 1, not 0.
        /// Code that treats pIndex[0] as the primary would get NEEDREQH_NEEDREQ instead.
        /// </summary>
        public List<stHdrOO4Oindex> NEEDREQH_idx { get; set; }
        /// <summary>
        /// lRecSize 244 is AuditId's lEndPos of 242 plus 2. lBufSize is 306.
        /// </summary>
        public stHdrOO4Otbl NEEDREQH_tab { get; set; }
        #endregion

        #region ACCESSOR METHODS
        /// <summary>
        /// Returns the record whose siPrimaryIdx of 1 points at the second entry in pIndex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.NEEDREQH_tab;
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Builds the columns, then the indexes, then the table record that links them, as the
        /// other constructors do.
        /// </summary>
        public NEEDREQH()
        {
            /********************************************************************
            *                         COLUMN ARRAY
            ********************************************************************/
            NEEDREQH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // NeedReqH, column 1, is the only column in the primary index. NeedReq, column
                    // 2, has the same type and 8-byte width as NEEDREQ's primary key column and is
                    // indexed on its own by NEEDREQH_NEEDREQ.
                    siColId = 1, szName = "NeedReqH", siType = 2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "NeedReq", siType = 2, lPrec =  10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Provider", siType = 96, lPrec =  10, lBegPos = 20, lEndPos = 31, lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Date", siType = 12, lPrec =  1, lBegPos = 33, lEndPos = 41, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "Time", siType = 2, lPrec =  10, lBegPos = 43, lEndPos = 51, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "Type", siType = 2, lPrec =  5, lBegPos = 53, lEndPos = 61, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "NeedCode", siType = 96, lPrec =  6, lBegPos = 63, lEndPos = 70, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, szName = "Procedure", siType = 96, lPrec =  7, lBegPos = 72, lEndPos = 80, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9, szName = "PatType", siType = 96, lPrec =  6, lBegPos = 82, lEndPos = 89, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 10, szName = "Note", siType = 1, lPrec =  100, lBegPos = 91, lEndPos = 192, lMaxLen = 101
                },
                new stHdrOO4Ocol
                {
                    siColId = 11, szName = "Assigned", siType = 2, lPrec =  5, lBegPos = 194, lEndPos = 202, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12, szName = "AssignedDate", siType = 12, lPrec =  1, lBegPos = 204, lEndPos = 212, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13, szName = "PtProdId", siType = 2, lPrec =  10, lBegPos = 214, lEndPos = 222, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14, szName = "Deleted", siType = 2, lPrec =  5, lBegPos = 224, lEndPos = 232, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15, szName = "AuditId", siType = 2, lPrec =  10, lBegPos = 234, lEndPos = 242, lMaxLen = 8
                }
            };

            /********************************************************************
            *                         INDEX ARRAY
            ********************************************************************/
            NEEDREQH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // siIdxId 1 is the non-unique index on column 2 and siIdxId 2 is the primary
                    // on column 1, so siPrimaryIdx equals the primary's siIdxId minus 1. Each key
                    // is a single 8-byte column, so both have lKeyLen 10.
                    szTableName = "NEEDREQH", siIdxId = 1, szName = "NEEDREQH_NEEDREQ",
                    siPrimary   = 0, siUnique  = 0, siFldsInKey  = 1,
                    lKeyLen     = 10,
                    siColIdxId = new short[]{2}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "NEEDREQH", siIdxId = 2, szName = "NEEDREQH_PRIMARY",
                    siPrimary   = 1, siUnique  = 1, siFldsInKey  = 1,
                    lKeyLen     = 10,
                    siColIdxId = new short[]{1}
                },
            };

            /********************************************************************
            *                         TABLE DEFINITION
            ********************************************************************/
            NEEDREQH_tab = new stHdrOO4Otbl
            {
                szTableName = "NEEDREQH", siNumCol     = 15,
                lRecSize    = 244,       lBufSize     = 306,
                pColumn     = NEEDREQH_col, siNumIdx     = 2,
                siPrimaryIdx= 1,         pIndex       = NEEDREQH_idx
            };
        }
        #endregion
    }

    /// <summary>
    /// Describes NEEDSTS: six columns keyed by a 7-byte Code text column rather than an integer.
    /// </summary>
    public class NEEDSTS
    {
        #region STRUCTURE ARRAYS
        /// <summary>
        /// Code (type 96) and Description (type 1) each take lPrec + 1 bytes. The four remaining
        /// columns are type 2 with lPrec 5, at 8 bytes each, and the last ends at 80.
        /// </summary>
        public List<stHdrOO4Ocol> NEEDSTS_col { get; set; }
        /// <summary>
        /// A single entry: the unique primary index on Code.
        /// </summary>
        public List<stHdrOO4Oindex> NEEDSTS_idx { get; set; }
        /// <summary>
        /// lRecSize is 82, the last lEndPos of 80 plus 2. lBufSize is 106.
        /// </summary>
        public stHdrOO4Otbl NEEDSTS_tab { get; set; }
        #endregion

        #region ACCESSOR METHODS
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.NEEDSTS_tab;
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Same construction order; siNumCol 6 and siNumIdx 1 below match the list counts.
        /// </summary>
        public NEEDSTS()
        {
            /********************************************************************
            *                         COLUMN ARRAY
            ********************************************************************/
            NEEDSTS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Code occupies 0–7, so Description starts at 9 and its 31 bytes end at 40.
                    // Each later type 2 column then advances by 10: 42, 52, 62, 72.
                    siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos =  0, lEndPos =  7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Description", siType = 1, lPrec =  30, lBegPos =  9, lEndPos = 40, lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "IsDefault", siType = 2, lPrec =  5, lBegPos = 42, lEndPos = 50, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Show", siType = 2, lPrec =  5, lBegPos = 52, lEndPos = 60, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "Resolved", siType = 2, lPrec =  5, lBegPos = 62, lEndPos = 70, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "Inactive", siType = 2, lPrec =  5, lBegPos = 72, lEndPos = 80, lMaxLen = 8
                }
            };

            /********************************************************************
            *                         INDEX ARRAY
            ********************************************************************/
            NEEDSTS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // The key is Code's 7 bytes plus 2, so lKeyLen is 9, one less than the integer
                    // keys elsewhere in this file.
                    szTableName = "NEEDSTS", siIdxId = 1, szName = "NEEDSTS_PRIMARY",
                    siPrimary   = 1, siUnique  = 1, siFldsInKey  = 1,
                    lKeyLen     = 9,
                    siColIdxId = new short[]{1}
                },
            };

            /********************************************************************
            *                         TABLE DEFINITION
            ********************************************************************/
            NEEDSTS_tab = new stHdrOO4Otbl
            {
                szTableName = "NEEDSTS", siNumCol     = 6,
                lRecSize    = 82,        lBufSize     = 106,
                pColumn     = NEEDSTS_col, siNumIdx     = 1,
                siPrimaryIdx= 0,         pIndex       = NEEDSTS_idx
            };
        }
        #endregion
    }

    /// <summary>
    /// Describes NETWORK: eight columns keyed by the 7-byte Network text column.
    /// </summary>
    public class NETWORK
    {
        #region STRUCTURE ARRAYS
        /// <summary>
        /// Mixes type 96 and type 1 text columns with one type 2 column, TransmitSW. Column widths
        /// run 7, 31, 8, 13, 4, 5, 5, 9 bytes.
        /// </summary>
        public List<stHdrOO4Ocol> NETWORK_col { get; set; }
        /// <summary>
        /// Only the primary index on column 1.
        /// </summary>
        public List<stHdrOO4Oindex> NETWORK_idx { get; set; }
        /// <summary>
        /// lRecSize 98 is Telephone's lEndPos of 96 plus 2. lBufSize 110 is only 12 above it.
        /// </summary>
        public stHdrOO4Otbl NETWORK_tab { get; set; }
        #endregion

        #region ACCESSOR METHODS
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.NETWORK_tab;
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Builds the columns first, because NETWORK_tab's pColumn reads NETWORK_col.
        /// </summary>
        public NETWORK()
        {
            /********************************************************************
            *                         COLUMN ARRAY
            ********************************************************************/
            NETWORK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets traced: Network 0–7, Description 9–40, TransmitSW 42–50, Prefix
                    // 52–65, SoftwareId 67–71, OfficeId 73–78, Area 80–85, Telephone 87–96. Each
                    // start is the previous end plus 2.
                    siColId = 1, szName = "Network", siType = 96, lPrec = 6, lBegPos =  0, lEndPos =  7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Description", siType = 1, lPrec =  30, lBegPos =  9, lEndPos = 40, lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "TransmitSW", siType = 2, lPrec =  5, lBegPos = 42, lEndPos = 50, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Prefix", siType = 1, lPrec =  12, lBegPos = 52, lEndPos = 65, lMaxLen = 13
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "SoftwareId", siType = 96, lPrec =  3, lBegPos = 67, lEndPos = 71, lMaxLen = 4
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "OfficeId", siType = 96, lPrec =  4, lBegPos = 73, lEndPos = 78, lMaxLen = 5
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "Area", siType = 96, lPrec =  4, lBegPos = 80, lEndPos = 85, lMaxLen = 5
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, szName = "Telephone", siType = 96, lPrec =  8, lBegPos = 87, lEndPos = 96, lMaxLen = 9
                }
            };

            /********************************************************************
            *                         INDEX ARRAY
            ********************************************************************/
            NETWORK_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 9 is Network's 7 bytes plus 2.
                    szTableName = "NETWORK", siIdxId = 1, szName = "NETWORK_PRIMARY",
                    siPrimary   = 1, siUnique  = 1, siFldsInKey  = 1,
                    lKeyLen     = 9,
                    siColIdxId = new short[]{1}
                },
            };

            /********************************************************************
            *                         TABLE DEFINITION
            ********************************************************************/
            NETWORK_tab = new stHdrOO4Otbl
            {
                szTableName = "NETWORK", siNumCol     = 8,
                lRecSize    = 98,        lBufSize     = 110,
                pColumn     = NETWORK_col, siNumIdx     = 1,
                siPrimaryIdx= 0,         pIndex       = NETWORK_idx
            };
        }
        #endregion
    }

    /// <summary>
    /// Describes NOTECODE: three columns including a 4000-character Text column, with a primary key
    /// made of two columns.
    /// </summary>
    public class NOTECODE
    {
        #region STRUCTURE ARRAYS
        /// <summary>
        /// Text is type 1 with lPrec 4000, so it takes 4001 bytes from 9 to 4010. That is why Type
        /// begins at 4012 and the record reaches 4022.
        /// </summary>
        public List<stHdrOO4Ocol> NOTECODE_col { get; set; }
        /// <summary>
        /// One index, which is the primary and spans NoteCode and Type.
        /// </summary>
        public List<stHdrOO4Oindex> NOTECODE_idx { get; set; }
        /// <summary>
        /// lRecSize 4022 is Type's lEndPos of 4020 plus 2. lBufSize 4026 is only 4 above it.
        /// </summary>
        public stHdrOO4Otbl NOTECODE_tab { get; set; }
        #endregion

        #region ACCESSOR METHODS
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.NOTECODE_tab;
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Same order: columns, then the composite index, then the table record.
        /// </summary>
        public NOTECODE()
        {
            /********************************************************************
            *                         COLUMN ARRAY
            ********************************************************************/
            NOTECODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // NoteCode occupies 0–7, so Text starts at 9.
                    siColId = 1, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 9, lEndPos = 4010, lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 4012, lEndPos = 4020, lMaxLen = 8
                }
            };

            /********************************************************************
            *                         INDEX ARRAY
            ********************************************************************/
            NOTECODE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // Each key column adds its lMaxLen plus 2: NoteCode gives 7 + 2 and Type gives
                    // 8 + 2, so lKeyLen is 9 + 10 = 19 and siFldsInKey is 2. Uniqueness covers the
                    // pair, so one NoteCode can recur under different Type values.
                    szTableName = "NOTECODE", siIdxId = 1, szName = "NOTECODE_PRIMARY",
                    siPrimary   = 1, siUnique  = 1, siFldsInKey  = 2,
                    lKeyLen     = 19,
                    // NoteCode(1) + Type(3)
                    siColIdxId = new short[]{1, 3}   
                },
            };

            /********************************************************************
            *                         TABLE DEFINITION
            ********************************************************************/
            NOTECODE_tab = new stHdrOO4Otbl
            {
                szTableName = "NOTECODE", siNumCol     = 3,
                lRecSize    = 4022,       lBufSize     = 4026,
                pColumn     = NOTECODE_col, siNumIdx     = 1,
                siPrimaryIdx= 0,          pIndex       = NOTECODE_idx
            };
        }
        #endregion
    }

    /// <summary>
    /// Describes NOTEOVR: eight columns with an integer Id primary key, plus a non-unique index
    /// over four columns.
    /// </summary>
    public class NOTEOVR
    {
        #region STRUCTURE ARRAYS
        /// <summary>
        /// Seven type 2 columns of 8 bytes each, and one type 1 Text column of 4001 bytes at
        /// 50–4051. Deleted and Audit therefore start past offset 4050.
        /// </summary>
        public List<stHdrOO4Ocol> NOTEOVR_col { get; set; }
        /// <summary>
        /// Two entries: the primary on Id first, then the four-column index, which leaves out
        /// Patient and Text.
        /// </summary>
        public List<stHdrOO4Oindex> NOTEOVR_idx { get; set; }
        /// <summary>
        /// lRecSize 4073 is Audit's lEndPos of 4071 plus 2. siPrimaryIdx is 0 because the primary
        /// index is listed first.
        /// </summary>
        public stHdrOO4Otbl NOTEOVR_tab { get; set; }
        #endregion

        #region ACCESSOR METHODS
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.NOTEOVR_tab;
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Same construction order. siNumIdx 2 in the table record matches the two index entries.
        /// </summary>
        public NOTEOVR()
        {
            /********************************************************************
            *                         COLUMN ARRAY
            ********************************************************************/
            NOTEOVR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Id 0–8, Patient 10–18, Type 20–28, ParentId 30–38, Order 40–48. Text then
                    // starts at 50.
                    siColId = 1, szName = "Id", siType = 2, lPrec =   10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "Order", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 50, lEndPos = 4051, lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "Deleted", siType = 2, lPrec =   5, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, szName = "Audit", siType = 2, lPrec =  10, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8
                }
            };

            /********************************************************************
            *                         INDEX ARRAY
            ********************************************************************/
            NOTEOVR_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // NOTEOVR_TYPEPARENTKEY lists siColIds 3, 4, 5, 7, which are Type, ParentId,
                    // Order and Deleted, in that order. All four are 8-byte type 2 columns, so
                    // lKeyLen is 4 × (8 + 2) = 40, and siFldsInKey is 4 to match.
                    szTableName = "NOTEOVR", siIdxId = 1, szName = "NOTEOVR_PRIMARY",
                    siPrimary   = 1, siUnique  = 1, siFldsInKey  = 1,
                    lKeyLen     = 10,
                    siColIdxId = new short[]{1}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "NOTEOVR", siIdxId = 2, szName = "NOTEOVR_TYPEPARENTKEY",
                    siPrimary   = 0, siUnique  = 0, siFldsInKey  = 4,
                    lKeyLen     = 40,
                    siColIdxId = new short[]{3, 4, 5, 7}
                }
            };

            /********************************************************************
            *                         TABLE DEFINITION
            ********************************************************************/
            NOTEOVR_tab = new stHdrOO4Otbl
            {
                szTableName = "NOTEOVR", siNumCol     = 8,
                lRecSize    = 4073,       lBufSize     = 4106,
                pColumn     = NOTEOVR_col, siNumIdx     = 2,
                siPrimaryIdx= 0,          pIndex       = NOTEOVR_idx
            };
        }
        #endregion
    }
    #endregion
}
