/*
 * Builds fixed, in-memory descriptions of eight tables, one class per table, from literal values
 * only; nothing is read from or written to a database here. Each constructor fills three
 * properties in a set order: the column list, then the index list, then a table record that points
 * at both lists. GetTableDefn then hands that record back. The classes share no state, and every
 * instance builds its own new lists. Byte positions follow one arithmetic rule in every table,
 * described at OFFICE, so a change to any column has to be carried through the later columns and
 * the table totals by hand.
 */
#pragma warning disable CS8618
#pragma warning disable CS8618

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
    {
    #region public class OFFICE
    /// <summary>
    /// Layout of table OFFICE: four columns and one single-column primary index. Every class below
    /// repeats this three-property shape and constructor pattern.
    /// </summary>
    public class OFFICE
        {
        #region Properties

        /// <summary>
        /// Column descriptors in siColId order. Each column's position follows from the one before
        /// it, so inserting or widening a column means shifting every later lBegPos and lEndPos and
        /// the table's lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> OFFICE_col { get; set; }


        /// <summary>
        /// Index descriptors. The siColIdxId entries name key columns by their siColId, which is
        /// 1-based, not by their position in OFFICE_col.
        /// </summary>
        public List<stHdrOO4Oindex> OFFICE_idx { get; set; }


        /// <summary>
        /// Built last in the constructor. Its pColumn and pIndex refer to the same list objects as
        /// OFFICE_col and OFFICE_idx, so adding items to those lists shows through it, but
        /// assigning a new list to either property does not.
        /// </summary>
        public stHdrOO4Otbl OFFICE_tab { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Returns whatever OFFICE_tab currently holds and rebuilds nothing, so siNumCol and
        /// lRecSize are not updated if the column list has been edited since construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
            {
            return OFFICE_tab;
            }

        #region OFFICE
        /// <summary>
        /// The order of steps matters: the table initializer reads OFFICE_col and OFFICE_idx, so
        /// building it first would store null in pColumn and pIndex.
        /// </summary>
        public OFFICE()
            {
            #region OFFICE_col
            // lMaxLen is lPrec + 1 for type 96 and type 1 columns, and 8 for type 2 whatever lPrec
            // is. lEndPos is lBegPos + lMaxLen, and the next column starts at lEndPos + 2. For
            // example, Office runs 0 + 7 = 7, and Description starts at 9 and ends at 9 + 31 = 40.
            this.OFFICE_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol() { siColId = 1, szName = "Office", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }
                };
            #endregion


            #region OFFICE_idx
            // lKeyLen adds lMaxLen + 2 over each key column, so Office alone gives 7 + 2 = 9.
            this.OFFICE_idx = new List<stHdrOO4Oindex>()
                {
                new stHdrOO4Oindex { szTableName = "OFFICE", siIdxId = 1, szName = "OFFICE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1}}
                };
            #endregion


            #region OFFICE_tab
            // siNumCol and siNumIdx repeat the list counts (4 and 1) and must be kept in step by
            // hand. lRecSize is the last lEndPos plus 2, here 60 + 2 = 62. lBufSize, 74 here, is
            // larger than lRecSize in every table in this file and is not derived from the
            // columns. siPrimaryIdx 0 is the list position of OFFICE_PRIMARY, whose siIdxId is 1.
            this.OFFICE_tab = new stHdrOO4Otbl() { szTableName = "OFFICE", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = OFFICE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OFFICE_idx };
            #endregion

            }

        #endregion

        #endregion
        }
    #endregion


    #region public class ORAPARAM
    /// <summary>
    /// ORAPARAM has two wide type 1 columns, which push its record past 4000 bytes.
    /// </summary>
    public class ORAPARAM
        {
        #region Properties

        public List<stHdrOO4Ocol> ORAPARAM_col { get; set; }


        public List<stHdrOO4Oindex> ORAPARAM_idx { get; set; }


        public stHdrOO4Otbl ORAPARAM_tab { get; set; }

        #endregion

        #region Methods
        public stHdrOO4Otbl GetTableDefn()
            {
            return ORAPARAM_tab;
            }

        #region ORAPARAM
        public ORAPARAM()
            {
            #region ORAPARAM_col
            // Value's lPrec of 4000 gives lMaxLen 4001, so it spans 83 to 83 + 4001 = 4084, and
            // Degree then starts at 4086.
            this.ORAPARAM_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol() { siColId = 1, szName = "Name", siType = 1, lPrec = 80, lBegPos = 0, lEndPos = 81, lMaxLen = 81 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 83, lEndPos = 4084, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Degree", siType = 2, lPrec = 5, lBegPos = 4086, lEndPos = 4094, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 4096, lEndPos = 4104, lMaxLen = 8 }
                };
            #endregion


            #region ORAPARAM_idx
            // The key is on Name alone: 81 + 2 = 83.
            this.ORAPARAM_idx = new List<stHdrOO4Oindex>()
                {
                new stHdrOO4Oindex { szTableName = "ORAPARAM", siIdxId = 1, szName = "ORAPARAM_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 83, siColIdxId = new short[] {1}}
                };
            #endregion


            #region ORAPARAM_tab
            // lRecSize is 4104 + 2 = 4106. lBufSize is set separately to 4122.
            this.ORAPARAM_tab = new stHdrOO4Otbl() { szTableName = "ORAPARAM", siNumCol = 4, lRecSize = 4106, lBufSize = 4122, pColumn = ORAPARAM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ORAPARAM_idx };
            #endregion

            }

        #endregion

        #endregion
        }
    #endregion


    #region public class ORTHOSET
    /// <summary>
    /// ORTHOSET is the smallest table: two type 96 columns and no type 2 column.
    /// </summary>
    public class ORTHOSET
        {
        #region Properties

        public List<stHdrOO4Ocol> ORTHOSET_col { get; set; }


        public List<stHdrOO4Oindex> ORTHOSET_idx { get; set; }


        public stHdrOO4Otbl ORTHOSET_tab { get; set; }

        #endregion

        #region Methods
        public stHdrOO4Otbl GetTableDefn()
            {
            return ORTHOSET_tab;
            }

        #region ORTHOSET
        public ORTHOSET()
            {
            #region ORTHOSET_col
            // Code spans 0 to 7, and Description spans 9 to 40, following the same gap-of-two
            // rule.
            this.ORTHOSET_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
                };
            #endregion


            #region ORTHOSET_idx
            // Code gives 7 + 2 = 9.
            this.ORTHOSET_idx = new List<stHdrOO4Oindex>()
                {
                new stHdrOO4Oindex { szTableName = "ORTHOSET", siIdxId = 1, szName = "ORTHOSET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1}}
                };
            #endregion


            #region ORTHOSET_tab
            // lRecSize is 40 + 2 = 42. lBufSize sits only 4 above it here, against 12 in OFFICE,
            // so the gap cannot be copied from another table.
            this.ORTHOSET_tab = new stHdrOO4Otbl() { szTableName = "ORTHOSET", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = ORTHOSET_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ORTHOSET_idx };
            #endregion

            }

        #endregion

        #endregion
        }
    #endregion


    #region public class OSSTAGE
    /// <summary>
    /// OSSTAGE is the first table here with a two-column primary key.
    /// </summary>
    public class OSSTAGE
        {
        #region Properties

        public List<stHdrOO4Ocol> OSSTAGE_col { get; set; }


        public List<stHdrOO4Oindex> OSSTAGE_idx { get; set; }


        public stHdrOO4Otbl OSSTAGE_tab { get; set; }

        #endregion

        #region Methods
        public stHdrOO4Otbl GetTableDefn()
            {
            return OSSTAGE_tab;
            }

        #region OSSTAGE
        public OSSTAGE()
            {
            #region OSSTAGE_col
            // Code's lPrec of 1 gives lMaxLen 2. Set has lPrec 10, yet as a type 2 column it still
            // takes 8.
            this.OSSTAGE_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol() { siColId = 1, szName = "Set", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Code", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new stHdrOO4Ocol() { siColId = 3, szName = "ShortDesc", siType = 1, lPrec = 8, lBegPos = 14, lEndPos = 23, lMaxLen = 9 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 25, lEndPos = 56, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 }
                };
            #endregion


            #region OSSTAGE_idx
            // siFldsInKey 2 matches the length of siColIdxId {1, 2}, which is Set then Code in
            // that order. lKeyLen is (8 + 2) + (2 + 2) = 14.
            this.OSSTAGE_idx = new List<stHdrOO4Oindex>()
                {
                new stHdrOO4Oindex { szTableName = "OSSTAGE", siIdxId = 1, szName = "OSSTAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] {1, 2}}
                };
            #endregion


            #region OSSTAGE_tab
            // lRecSize is Inactive's end of 76 plus 2, which gives 78.
            this.OSSTAGE_tab = new stHdrOO4Otbl() { szTableName = "OSSTAGE", siNumCol = 6, lRecSize = 78, lBufSize = 90, pColumn = OSSTAGE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OSSTAGE_idx };
            #endregion

            }

        #endregion

        #endregion
        }
    #endregion


    #region public class OSTEMACC
    /// <summary>
    /// OSTEMACC has three type 2 columns and a key on the first two.
    /// </summary>
    public class OSTEMACC
        {
        #region Properties

        public List<stHdrOO4Ocol> OSTEMACC_col { get; set; }


        public List<stHdrOO4Oindex> OSTEMACC_idx { get; set; }


        public stHdrOO4Otbl OSTEMACC_tab { get; set; }

        #endregion

        #region Methods
        public stHdrOO4Otbl GetTableDefn()
            {
            return OSTEMACC_tab;
            }

        #region OSTEMACC
        public OSTEMACC()
            {
            #region OSTEMACC_col
            // Each column is 8 wide with a 2-byte gap, so the columns start at 0, 10 and 20.
            this.OSTEMACC_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol() { siColId = 1, szName = "OSTempl", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
                };
            #endregion


            #region OSTEMACC_idx
            // lKeyLen is (8 + 2) + (8 + 2) = 20. Access is not part of the key.
            this.OSTEMACC_idx = new List<stHdrOO4Oindex>()
                {
                new stHdrOO4Oindex { szTableName = "OSTEMACC", siIdxId = 1, szName = "OSTEMACC_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2}}
                };
            #endregion


            #region OSTEMACC_tab
            // lRecSize is 28 + 2 = 30.
            this.OSTEMACC_tab = new stHdrOO4Otbl() { szTableName = "OSTEMACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = OSTEMACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OSTEMACC_idx };
            #endregion

            }

        #endregion

        #endregion
        }
    #endregion


    #region public class OSTEMPL
    /// <summary>
    /// OSTEMPL has ten columns, including the only type 113 column in this file, and it is the only
    /// table with two indexes.
    /// </summary>
    public class OSTEMPL
        {
        #region Properties

        public List<stHdrOO4Ocol> OSTEMPL_col { get; set; }


        public List<stHdrOO4Oindex> OSTEMPL_idx { get; set; }


        public stHdrOO4Otbl OSTEMPL_tab { get; set; }

        #endregion

        #region Methods
        public stHdrOO4Otbl GetTableDefn()
            {
            return OSTEMPL_tab;
            }

        #region OSTEMPL
        public OSTEMPL()
            {
            #region OSTEMPL_col
            // TEMPLATE breaks the lPrec + 1 rule: type 113 with lPrec 1 still has lMaxLen 484,
            // spanning 361 to 845. FilePath spans 73 + 256 = 329.
            this.OSTEMPL_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol() { siColId = 1, szName = "OSTempl", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 60, lBegPos = 10, lEndPos = 71, lMaxLen = 61 },
                new stHdrOO4Ocol() { siColId = 3, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 73, lEndPos = 329, lMaxLen = 256 },
                new stHdrOO4Ocol() { siColId = 4, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 331, lEndPos = 339, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 341, lEndPos = 349, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 351, lEndPos = 359, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "TEMPLATE", siType = 113, lPrec = 1, lBegPos = 361, lEndPos = 845, lMaxLen = 484 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Note", siType = 2, lPrec = 5, lBegPos = 847, lEndPos = 855, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 857, lEndPos = 865, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "CreateFlag", siType = 2, lPrec = 5, lBegPos = 867, lEndPos = 875, lMaxLen = 8 }
                };
            #endregion


            #region OSTEMPL_idx
            // The second entry has siUnique 1 but siFldsInKey 0, lKeyLen 0 and an empty
            // siColIdxId, so code that walks the key columns of each index finds none for it.
            this.OSTEMPL_idx = new List<stHdrOO4Oindex>()
                {
                new stHdrOO4Oindex { szTableName = "OSTEMPL", siIdxId = 1, szName = "OSTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}},
                new stHdrOO4Oindex { szTableName = "OSTEMPL", siIdxId = 2, szName = "SYS_IL0000035217C00007$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {}}
                };
            #endregion


            #region OSTEMPL_tab
            // siNumIdx 2 matches the two index entries, and siPrimaryIdx 0 still points at
            // OSTEMPL_PRIMARY. lRecSize is 875 + 2 = 877.
            this.OSTEMPL_tab = new stHdrOO4Otbl() { szTableName = "OSTEMPL", siNumCol = 10, lRecSize = 877, lBufSize = 914, pColumn = OSTEMPL_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = OSTEMPL_idx };
            #endregion

            }

        #endregion

        #endregion
        }
    #endregion


    #region public class OSVBOUND
    /// <summary>
    /// OSVBOUND has eight type 2 columns only, so every column is 8 wide and starts at a multiple
    /// of 10.
    /// </summary>
    public class OSVBOUND
        {
        #region Properties

        public List<stHdrOO4Ocol> OSVBOUND_col { get; set; }


        public List<stHdrOO4Oindex> OSVBOUND_idx { get; set; }


        public stHdrOO4Otbl OSVBOUND_tab { get; set; }

        #endregion

        #region Methods
        public stHdrOO4Otbl GetTableDefn()
            {
            return OSVBOUND_tab;
            }

        #region OSVBOUND
        public OSVBOUND()
            {
            #region OSVBOUND_col
            // The columns run from VitalBounds at 0 to 8 through to PedVarianceValue at 70 to 78.
            this.OSVBOUND_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol() { siColId = 1, szName = "VitalBounds", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "VitalType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "MinValue", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "MaxValue", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "VarianceValue", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "PedMinValue", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "PedMaxValue", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "PedVarianceValue", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }
                };
            #endregion


            #region OSVBOUND_idx
            // The key on VitalBounds gives 8 + 2 = 10.
            this.OSVBOUND_idx = new List<stHdrOO4Oindex>()
                {
                new stHdrOO4Oindex { szTableName = "OSVBOUND", siIdxId = 1, szName = "OSVBOUND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
                };
            #endregion


            #region OSVBOUND_tab
            // lRecSize is 78 + 2 = 80. lBufSize is set separately to 122.
            this.OSVBOUND_tab = new stHdrOO4Otbl() { szTableName = "OSVBOUND", siNumCol = 8, lRecSize = 80, lBufSize = 122, pColumn = OSVBOUND_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OSVBOUND_idx };
            #endregion

            }

        #endregion

        #endregion
        }
    #endregion


    #region public class OSVITMON
    /// <summary>
    /// OSVITMON has thirteen columns: a type 96 key, one type 1 description and eleven type 2
    /// columns.
    /// </summary>
    public class OSVITMON
        {
        #region Properties

        public List<stHdrOO4Ocol> OSVITMON_col { get; set; }


        public List<stHdrOO4Oindex> OSVITMON_idx { get; set; }


        public stHdrOO4Otbl OSVITMON_tab { get; set; }

        #endregion

        #region Methods
        public stHdrOO4Otbl GetTableDefn()
            {
            return OSVITMON_tab;
            }

        #region OSVITMON
        public OSVITMON()
            {
            #region OSVITMON_col
            // After VitMon (0 to 7) and Description (9 to 40), the eleven type 2 columns start
            // every 10 bytes, from 42 up to 142.
            this.OSVITMON_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol() { siColId = 1, szName = "VitMon", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "IsMobile", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Interface", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "SupportHeartRate", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "SupportTemperature", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "SupportRespRate", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "SupportBloodPressure", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "SupportSpO2", siType = 2, lPrec = 5, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "SupportECO2", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "SupportEKG", siType = 2, lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "SupportPanic", siType = 2, lPrec = 5, lBegPos = 132, lEndPos = 140, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 142, lEndPos = 150, lMaxLen = 8 }
                };
            #endregion


            #region OSVITMON_idx
            // The key on VitMon gives 7 + 2 = 9.
            this.OSVITMON_idx = new List<stHdrOO4Oindex>()
                {
                new stHdrOO4Oindex { szTableName = "OSVITMON", siIdxId = 1, szName = "OSVITMON_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1}}
                };
            #endregion


            #region OSVITMON_tab
            // lRecSize is 150 + 2 = 152. lBufSize is set separately to 218.
            this.OSVITMON_tab = new stHdrOO4Otbl() { szTableName = "OSVITMON", siNumCol = 13, lRecSize = 152, lBufSize = 218, pColumn = OSVITMON_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OSVITMON_idx };
            #endregion

            }

        #endregion

        #endregion
        }
    #endregion

    }
