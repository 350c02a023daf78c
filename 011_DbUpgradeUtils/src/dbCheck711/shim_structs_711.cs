/*
 * Builds seven fixed table layouts, one per class. Each constructor fills a column list and a
 * one-entry primary index list, then a table record that points at both lists, and GetTableDefn
 * returns that record. Every offset, length and count is a literal rather than computed, so the
 * numbers have to be kept consistent by hand. In each class the columns sit end to end: lEndPos is
 * lBegPos plus lMaxLen, the next column starts two past that end, and lRecSize is two past the
 * last column's end. No state is shared between classes or instances, since each constructor
 * builds its own lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Layout of nine columns whose primary key is the first two columns, User and Key.
    /// </summary>
    public class FSETTING
    {
        #region Members

        /// <summary>
        /// siColId runs 1 to 9 in list order, and the index's siColIdxId entries refer to these ids
        /// rather than to zero-based list positions.
        /// </summary>
        public List<stHdrOO4Ocol> FSETTING_col { get; set; }
        public List<stHdrOO4Oindex> FSETTING_idx { get; set; }
        /// <summary>
        /// Table record built last in the constructor; it holds the two lists above as pColumn and
        /// pIndex.
        /// </summary>
        public stHdrOO4Otbl FSETTING_tab { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Does no work of its own and returns whatever FSETTING_tab holds now, so a value set
        /// through the property after construction is what callers receive.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FSETTING_tab;
        }

        #endregion

        #region Constructor

        public FSETTING()
        {
            // Offsets chain with a two-unit gap, e.g. User ends at 8 so Key begins at 10 and ends
            // at 10 + 256 = 266. For siType 1 and 96 columns lMaxLen is lPrec + 1 (255 gives 256,
            // 4000 gives 4001), while siType 2 columns take 8 whatever their lPrec.
            this.FSETTING_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256  },
                new stHdrOO4Ocol{ siColId = 3, szName = "Scope", siType = 2, lPrec = 10, lBegPos = 268, lEndPos = 276, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 4, szName = "SettingType", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 5, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 288, lEndPos = 4289, lMaxLen = 4001  },
                new stHdrOO4Ocol{ siColId = 6, szName = "ShortDescription", siType = 1, lPrec = 255, lBegPos = 4291, lEndPos = 4547, lMaxLen = 256  },
                new stHdrOO4Ocol{ siColId = 7, szName = "LongDescription", siType = 1, lPrec = 4000, lBegPos = 4549, lEndPos = 8550, lMaxLen = 4001  },
                new stHdrOO4Ocol{ siColId = 8, szName = "DefaultValue", siType = 1, lPrec = 4000, lBegPos = 8552, lEndPos = 12553, lMaxLen = 4001  },
                new stHdrOO4Ocol{ siColId = 9, szName = "Rules", siType = 1, lPrec = 255, lBegPos = 12555, lEndPos = 12811, lMaxLen = 256  },
            };

            var idxs = new List<stHdrOO4Oindex>();
            // lKeyLen adds lMaxLen + 2 for each key column: User gives 8 + 2 = 10 and Key gives
            // 256 + 2 = 258, which totals 268. siFldsInKey must match the length of siColIdxId.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "FSETTING",
                siIdxId = 1,
                szName = "FSETTING_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 268,
                siColIdxId = new short[] { 1, 2 },
            });
            // The column and index lists are assigned to the properties before the table is built,
            // because the initializer below reads them back through this; in the other order
            // pColumn and pIndex would receive null.
            this.FSETTING_idx = idxs;

            // siNumCol 9 and siNumIdx 1 are literals that must match the list counts by hand.
            // lRecSize 12813 is Rules' end 12811 + 2. siPrimaryIdx 0 matches the position of the
            // only index in the list, whose siIdxId is 1. lBufSize is given directly and is not
            // derived from the columns here.
            this.FSETTING_tab = new stHdrOO4Otbl()
            {
                szTableName = "FSETTING",
                siNumCol = 9,
                lRecSize = 12813,
                lBufSize = 12830,
                pColumn = this.FSETTING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.FSETTING_idx
            };
        }

        #endregion
    }

    /// <summary>
    /// Three-column layout whose key pairs the first and last columns and skips the middle one.
    /// </summary>
    public class FSITEREF
    {
        #region Members

        public List<stHdrOO4Ocol> FSITEREF_col { get; set; }
        public List<stHdrOO4Oindex> FSITEREF_idx { get; set; }
        public stHdrOO4Otbl FSITEREF_tab { get; set; }

        #endregion

        #region Public Methods

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FSITEREF_tab;
        }

        #endregion

        #region Constructor

        public FSITEREF()
        {
            // Value and Country have lPrec 30, so each takes 31 units, and they span 10–41 and
            // 43–74.
            this.FSITEREF_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 2, szName = "Value", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31  },
                new stHdrOO4Ocol{ siColId = 3, szName = "Country", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31  },
            };

            var idxs = new List<stHdrOO4Oindex>();
            // siColIdxId { 1, 3 } keys on Id and Country and leaves out Value, so the key is not a
            // leading slice of the record. lKeyLen is (8 + 2) + (31 + 2) = 43.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "FSITEREF",
                siIdxId = 1,
                szName = "FSITEREF_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 43,
                siColIdxId = new short[] { 1, 3 },
            });
            this.FSITEREF_idx = idxs;

            // lRecSize 76 is Country's end 74 + 2.
            this.FSITEREF_tab = new stHdrOO4Otbl()
            {
                szTableName = "FSITEREF",
                siNumCol = 3,
                lRecSize = 76,
                lBufSize = 82,
                pColumn = this.FSITEREF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.FSITEREF_idx
            };
        }

        #endregion
    }

    /// <summary>
    /// Ten-column layout keyed on its two siType 96 columns, FormCode and FStatus.
    /// </summary>
    public class FSTATUS
    {
        #region Members

        public List<stHdrOO4Ocol> FSTATUS_col { get; set; }
        public List<stHdrOO4Oindex> FSTATUS_idx { get; set; }
        public stHdrOO4Otbl FSTATUS_tab { get; set; }

        #endregion

        #region Public Methods

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FSTATUS_tab;
        }

        #endregion

        #region Constructor

        public FSTATUS()
        {
            // Each siType 96 column here has lPrec 6 and lMaxLen 7, so FormCode spans 0–7 and
            // FStatus starts at 9. The siType 2 columns take 8 whether lPrec is 5 or 10.
            this.FSTATUS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7  },
                new stHdrOO4Ocol{ siColId = 2, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7  },
                new stHdrOO4Ocol{ siColId = 3, szName = "Description", siType = 1, lPrec = 50, lBegPos = 18, lEndPos = 69, lMaxLen = 51  },
                new stHdrOO4Ocol{ siColId = 4, szName = "Open", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 5, szName = "Optional", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 101, lEndPos = 109, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 8, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 111, lEndPos = 119, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 9, szName = "DefaultAssignToUGroup", siType = 96, lPrec = 6, lBegPos = 121, lEndPos = 128, lMaxLen = 7  },
                new stHdrOO4Ocol{ siColId = 10, szName = "DefaultAssignToUser", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8  },
            };

            var idxs = new List<stHdrOO4Oindex>();
            // lKeyLen 18 is (7 + 2) for FormCode plus (7 + 2) for FStatus.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "FSTATUS",
                siIdxId = 1,
                szName = "FSTATUS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] { 1, 2 },
            });
            this.FSTATUS_idx = idxs;

            // lRecSize 140 is DefaultAssignToUser's end 138 + 2, and siNumCol 10 matches the ten
            // entries above.
            this.FSTATUS_tab = new stHdrOO4Otbl()
            {
                szTableName = "FSTATUS",
                siNumCol = 10,
                lRecSize = 140,
                lBufSize = 178,
                pColumn = this.FSTATUS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.FSTATUS_idx
            };
        }

        #endregion
    }

    /// <summary>
    /// Seven-column layout keyed on its first column alone.
    /// </summary>
    public class FTACLEXCEPTION
    {
        #region Members

        public List<stHdrOO4Ocol> FTACLEXCEPTION_col { get; set; }
        public List<stHdrOO4Oindex> FTACLEXCEPTION_idx { get; set; }
        public stHdrOO4Otbl FTACLEXCEPTION_tab { get; set; }

        #endregion

        #region Public Methods

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FTACLEXCEPTION_tab;
        }

        #endregion

        #region Constructor

        public FTACLEXCEPTION()
        {
            // CreatedOn is siType 12 with lPrec 1 yet still takes 8 units, from 4043 to 4051.
            // Message takes 4001 (lPrec 4000 + 1) and pushes every later column past 4000.
            this.FTACLEXCEPTION_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "ExceptionId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 2, szName = "ProfileId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 3, szName = "ClinicId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 4, szName = "Message", siType = 1, lPrec = 4000, lBegPos = 30, lEndPos = 4031, lMaxLen = 4001  },
                new stHdrOO4Ocol{ siColId = 5, szName = "CreatedBy", siType = 2, lPrec = 10, lBegPos = 4033, lEndPos = 4041, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 6, szName = "CreatedOn", siType = 12, lPrec = 1, lBegPos = 4043, lEndPos = 4051, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 7, szName = "LANGCD", siType = 96, lPrec = 6, lBegPos = 4053, lEndPos = 4060, lMaxLen = 7  },
            };

            var idxs = new List<stHdrOO4Oindex>();
            // A single-column key of ExceptionId gives lKeyLen 8 + 2 = 10.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "FTACLEXCEPTION",
                siIdxId = 1,
                szName = "FTACLEXCEPTION_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            this.FTACLEXCEPTION_idx = idxs;

            // lRecSize 4062 is LANGCD's end 4060 + 2.
            this.FTACLEXCEPTION_tab = new stHdrOO4Otbl()
            {
                szTableName = "FTACLEXCEPTION",
                siNumCol = 7,
                lRecSize = 4062,
                lBufSize = 4086,
                pColumn = this.FTACLEXCEPTION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.FTACLEXCEPTION_idx
            };
        }

        #endregion
    }

    /// <summary>
    /// Four-column layout with the same two-column key shape and length as FSETTING.
    /// </summary>
    public class FTKSETTING
    {
        #region Members

        public List<stHdrOO4Ocol> FTKSETTING_col { get; set; }
        public List<stHdrOO4Oindex> FTKSETTING_idx { get; set; }
        public stHdrOO4Otbl FTKSETTING_tab { get; set; }

        #endregion

        #region Public Methods

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FTKSETTING_tab;
        }

        #endregion

        #region Constructor

        public FTKSETTING()
        {
            // FILECONTENT is siType 113 with lMaxLen 484, which does not follow the lPrec + 1 rule
            // of the text columns. It still follows the offset chain, spanning 4271 to 4755.
            this.FTKSETTING_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Profile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256  },
                new stHdrOO4Ocol{ siColId = 3, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 268, lEndPos = 4269, lMaxLen = 4001  },
                new stHdrOO4Ocol{ siColId = 4, szName = "FILECONTENT", siType = 113, lPrec = 1, lBegPos = 4271, lEndPos = 4755, lMaxLen = 484  },
            };

            var idxs = new List<stHdrOO4Oindex>();
            // Profile (8 + 2) plus Key (256 + 2) gives the same lKeyLen of 268 as FSETTING's key.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "FTKSETTING",
                siIdxId = 1,
                szName = "FTKSETTING_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 268,
                siColIdxId = new short[] { 1, 2 },
            });
            this.FTKSETTING_idx = idxs;

            // lRecSize 4757 is FILECONTENT's end 4755 + 2.
            this.FTKSETTING_tab = new stHdrOO4Otbl()
            {
                szTableName = "FTKSETTING",
                siNumCol = 4,
                lRecSize = 4757,
                lBufSize = 4766,
                pColumn = this.FTKSETTING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.FTKSETTING_idx
            };
        }

        #endregion
    }

    /// <summary>
    /// Three fixed-width columns of 8 units each, keyed on Id alone.
    /// </summary>
    public class FUSERTICKET
    {
        #region Members

        public List<stHdrOO4Ocol> FUSERTICKET_col { get; set; }
        public List<stHdrOO4Oindex> FUSERTICKET_idx { get; set; }
        public stHdrOO4Otbl FUSERTICKET_tab { get; set; }

        #endregion

        #region Public Methods

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FUSERTICKET_tab;
        }

        #endregion

        #region Constructor

        public FUSERTICKET()
        {
            // The three columns sit at 0, 10 and 20, each ending 8 further on. Date is siType 12
            // but uses the same 8-unit width as the siType 2 columns.
            this.FUSERTICKET_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8  },
            };

            var idxs = new List<stHdrOO4Oindex>();
            // A one-column key on Id gives lKeyLen 8 + 2 = 10.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "FUSERTICKET",
                siIdxId = 1,
                szName = "FUSERTICKET_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            this.FUSERTICKET_idx = idxs;

            // lRecSize 30 is Date's end 28 + 2.
            this.FUSERTICKET_tab = new stHdrOO4Otbl()
            {
                szTableName = "FUSERTICKET",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = this.FUSERTICKET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.FUSERTICKET_idx
            };
        }

        #endregion
    }

    /// <summary>
    /// Four-column layout keyed on its one-unit siType 96 column.
    /// </summary>
    public class GENDER
    {
        #region Members

        public List<stHdrOO4Ocol> GENDER_col { get; set; }
        public List<stHdrOO4Oindex> GENDER_idx { get; set; }
        public stHdrOO4Otbl GENDER_tab { get; set; }

        #endregion

        #region Public Methods

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.GENDER_tab;
        }

        #endregion

        #region Constructor

        public GENDER()
        {
            // Gender has lPrec 1, so lMaxLen is 2 and Description starts at 4. Type and Inactive
            // take 8 each, ending at 45 and 55.
            this.GENDER_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Gender", siType = 96, lPrec = 1, lBegPos = 0, lEndPos = 2, lMaxLen = 2  },
                new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 4, lEndPos = 35, lMaxLen = 31  },
                new stHdrOO4Ocol{ siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8  },
                new stHdrOO4Ocol{ siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8  },
            };

            var idxs = new List<stHdrOO4Oindex>();
            // lKeyLen 4 is Gender's lMaxLen 2 + 2, the smallest key in this set.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "GENDER",
                siIdxId = 1,
                szName = "GENDER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 4,
                siColIdxId = new short[] { 1 },
            });
            this.GENDER_idx = idxs;

            // lRecSize 57 is Inactive's end 55 + 2, and siNumCol 4 matches the four columns above.
            this.GENDER_tab = new stHdrOO4Otbl()
            {
                szTableName = "GENDER",
                siNumCol = 4,
                lRecSize = 57,
                lBufSize = 74,
                pColumn = this.GENDER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.GENDER_idx
            };
        }

        #endregion
    }
}
