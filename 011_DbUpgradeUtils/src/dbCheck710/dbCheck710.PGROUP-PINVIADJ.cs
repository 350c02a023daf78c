/*
 * Hard-coded table definitions for seven tables, PGROUP through PINVIADJ, one class per table,
 * each built entirely in its constructor with no input. A constructor first fills a list of
 * stHdrOO4Ocol column descriptors, then a list of stHdrOO4Oindex index descriptors, and last a
 * stHdrOO4Otbl header that points at both lists and counts the indexes. GetTableDefn returns that
 * header, so a caller only has to construct the class and call it. The classes share no state, and
 * each instance creates its own lists. Positions and sizes are literals, so widening one column
 * means updating every later lBegPos, lEndPos and lRecSize by hand.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
     #region PGROUP

    /// <summary>
    /// Definition of the PGROUP table with three columns and one unique primary index on its first
    /// column; its layout matches PHYSTYPE value for value apart from the names.
    /// </summary>
    public class PGROUP
    {
        /// <summary>
        /// Column descriptors in siColId order; siColId starts at 1 and is the number that an
        /// index's siColIdxId refers to.
        /// </summary>
        public List<stHdrOO4Ocol> PGROUP_col { get; set; }
        /// <summary>
        /// Index descriptors; the header's siNumIdx is taken from this list's Count, and
        /// siPrimaryIdx is the zero-based position in this list of the entry with siPrimary=1.
        /// </summary>
        public List<stHdrOO4Oindex> PGROUP_idx { get; set; }
        /// <summary>
        /// Header built last in the constructor; lRecSize is the last column's lEndPos plus 2
        /// (Inactive ends at 50, so 52), while lBufSize (58) is a separate literal not computed
        /// from the columns.
        /// </summary>
        public stHdrOO4Otbl PGROUP_tab { get; set; }
        /// <summary>
        /// Returns the header object the constructor stored in PGROUP_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.PGROUP_tab; }

        /// <summary>
        /// Builds columns, then indexes, then the header, in that order because the header reads
        /// both lists; with the lists still unset, pColumn would be null and Count() on a null
        /// index list would throw.
        /// </summary>
        public PGROUP()
        {

            // Each column spans lBegPos to lEndPos with lEndPos = lBegPos + lMaxLen, and the next
            // column starts 2 past the previous lEndPos: PGroup 0..7, Description 9..40 (7 + 2 =
            // 9, 9 + 31 = 40), Inactive 42..50. Columns with siType 96 or 1 have lMaxLen = lPrec +
            // 1, while siType 2 columns are 8 wide whatever their lPrec.
            this.PGROUP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="PGroup",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=2,szName="Description",siType=96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=3,szName="Inactive",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8},

            };

            // lKeyLen sums lMaxLen + 2 over the key columns; PGroup is 7 wide, so 7 + 2 = 9.
            this.PGROUP_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // siFldsInKey equals the length of siColIdxId, and siColIdxId holds siColId
                    // values, not zero-based list positions.
                    szTableName="PGROUP",
                    siIdxId=1,
                    szName="PGROUP_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=9,
                    siColIdxId=new short[]{1}
                }
            };

            /// <summary>
            /// This is the same fro Pelnero oo4o and customODBC which is DW_DIDB tables
            /// DW_IDB tables add 16 to the TableDef.RecordLength and TableDef.recordBufSize
            /// </summary>
            this.PGROUP_tab = new stHdrOO4Otbl()
            {
                szTableName = "PGROUP",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = this.PGROUP_col,
                siNumIdx = (short)this.PGROUP_idx.Count(),
                siPrimaryIdx = 0,
                pIndex = this.PGROUP_idx
            };
        }
    }

    #endregion

    #region PHARMACY

    /// <summary>
    /// Definition of the PHARMACY table: 14 columns keyed by the Pharmacy name, with a 4001-wide
    /// Note column that pushes every later column past position 4194.
    /// </summary>
    public class PHARMACY
    {
        public List<stHdrOO4Ocol> PHARMACY_col { get; set; }
        public List<stHdrOO4Oindex> PHARMACY_idx { get; set; }
        public stHdrOO4Otbl PHARMACY_tab { get; set; }
        /// <summary>
        /// Returns the header whose lRecSize 4293 is DisplayDesc's lEndPos 4291 plus 2.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.PHARMACY_tab; }

        /// <summary>
        /// Same three-step build as PGROUP; siNumCol 14 is a literal that equals the column list's
        /// length, whereas siNumIdx is counted from the index list.
        /// </summary>
        public PHARMACY()
        {

            // Layout rule across the long column: Phone ends at 189, Note starts at 191 and ends
            // at 191 + 4001 = 4192, so Inactive starts at 4194 and ends at 4202.
            this.PHARMACY_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="Pharmacy",siType=1,lPrec=50,lBegPos=0,lEndPos=51,lMaxLen=51},
                new stHdrOO4Ocol(){siColId=2,szName="Address1",siType=1,lPrec=30,lBegPos=53,lEndPos=84,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=3,szName="Address2",siType=1,lPrec=30,lBegPos=86,lEndPos=117,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=4,szName="City",siType=96,lPrec=24,lBegPos=119,lEndPos=144,lMaxLen=25},
                new stHdrOO4Ocol(){siColId=5,szName="Province",siType=96,lPrec=6,lBegPos=146,lEndPos=153,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=6,szName="Postal",siType=96,lPrec=15,lBegPos=155,lEndPos=171,lMaxLen=16},
                new stHdrOO4Ocol(){siColId=7,szName="Area",siType=1,lPrec=4,lBegPos=173,lEndPos=178,lMaxLen=5},
                new stHdrOO4Ocol(){siColId=8,szName="Phone",siType=1,lPrec=8,lBegPos=180,lEndPos=189,lMaxLen=9},
                new stHdrOO4Ocol(){siColId=9,szName="Note",siType=1,lPrec=4000,lBegPos=191,lEndPos=4192,lMaxLen=4001},
                new stHdrOO4Ocol(){siColId=10,szName="Inactive",siType=2,lPrec=5,lBegPos=4194,lEndPos=4202,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=11,szName="AddressOther",siType=96,lPrec=15,lBegPos=4204,lEndPos=4220,lMaxLen=16},
                new stHdrOO4Ocol(){siColId=12,szName="FaxArea",siType=96,lPrec=4,lBegPos=4222,lEndPos=4227,lMaxLen=5},
                new stHdrOO4Ocol(){siColId=13,szName="FaxPhone",siType=96,lPrec=8,lBegPos=4229,lEndPos=4238,lMaxLen=9},
                new stHdrOO4Ocol(){siColId=14,szName="DisplayDesc",siType=1,lPrec=50,lBegPos=4240,lEndPos=4291,lMaxLen=51},

            };

            // The key is the 51-wide Pharmacy column, giving lKeyLen 51 + 2 = 53.
            this.PHARMACY_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // This is the only index, so the header's siPrimaryIdx is 0.
                    szTableName="PHARMACY",
                    siIdxId=1,
                    szName="PHARMACY_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=53,
                    siColIdxId=new short[]{1}
                }
            };

            /// <summary>
            /// This is the same fro Pelnero oo4o and customODBC which is DW_DIDB tables
            /// DW_IDB tables add 16 to the TableDef.RecordLength and TableDef.recordBufSize
            /// </summary>
            this.PHARMACY_tab = new stHdrOO4Otbl()
            {
                szTableName = "PHARMACY",
                siNumCol = 14,
                lRecSize = 4293,
                lBufSize = 4322,
                pColumn = this.PHARMACY_col,
                siNumIdx = (short)this.PHARMACY_idx.Count(),
                siPrimaryIdx = 0,
                pIndex = this.PHARMACY_idx
            };
        }
    }

    #endregion

    #region PHYSHIS

    /// <summary>
    /// Definition of the PHYSHIS table: the same 20 columns as PHYSICIA with an Id column in front,
    /// so each PHYSICIA position appears here shifted by 10 (8 wide plus the 2-byte gap) and each
    /// siColId by 1.
    /// </summary>
    public class PHYSHIS
    {
        public List<stHdrOO4Ocol> PHYSHIS_col { get; set; }
        public List<stHdrOO4Oindex> PHYSHIS_idx { get; set; }
        public stHdrOO4Otbl PHYSHIS_tab { get; set; }
        /// <summary>
        /// Returns the header; lRecSize 4422 is Email's lEndPos 4420 plus 2, which is also
        /// PHYSICIA's 4412 plus the 10 added by Id.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.PHYSHIS_tab; }

        /// <summary>
        /// The one constructor in this group whose primary index is not first in its index list, so
        /// the header gets siPrimaryIdx 1.
        /// </summary>
        public PHYSHIS()
        {

            // Id and Physician are both siType 2 with lPrec 10 and take 0..8 and 10..18; from Last
            // onward each column sits exactly 10 past its PHYSICIA counterpart.
            this.PHYSHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="Id",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="Physician",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=3,szName="Last",siType=96,lPrec=30,lBegPos=20,lEndPos=51,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=4,szName="First",siType=96,lPrec=30,lBegPos=53,lEndPos=84,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=5,szName="Address1",siType=96,lPrec=30,lBegPos=86,lEndPos=117,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=6,szName="Address2",siType=96,lPrec=30,lBegPos=119,lEndPos=150,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=7,szName="City",siType=96,lPrec=24,lBegPos=152,lEndPos=177,lMaxLen=25},
                new stHdrOO4Ocol(){siColId=8,szName="Province",siType=96,lPrec=6,lBegPos=179,lEndPos=186,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=9,szName="Postal",siType=96,lPrec=15,lBegPos=188,lEndPos=204,lMaxLen=16},
                new stHdrOO4Ocol(){siColId=10,szName="Area",siType=96,lPrec=4,lBegPos=206,lEndPos=211,lMaxLen=5},
                new stHdrOO4Ocol(){siColId=11,szName="Phone",siType=96,lPrec=8,lBegPos=213,lEndPos=222,lMaxLen=9},
                new stHdrOO4Ocol(){siColId=12,szName="Comment",siType=1,lPrec=4000,lBegPos=224,lEndPos=4225,lMaxLen=4001},
                new stHdrOO4Ocol(){siColId=13,szName="Middle",siType=96,lPrec=15,lBegPos=4227,lEndPos=4243,lMaxLen=16},
                new stHdrOO4Ocol(){siColId=14,szName="AddressOther",siType=96,lPrec=15,lBegPos=4245,lEndPos=4261,lMaxLen=16},
                new stHdrOO4Ocol(){siColId=15,szName="FaxArea",siType=96,lPrec=4,lBegPos=4263,lEndPos=4268,lMaxLen=5},
                new stHdrOO4Ocol(){siColId=16,szName="FaxPhone",siType=96,lPrec=8,lBegPos=4270,lEndPos=4279,lMaxLen=9},
                new stHdrOO4Ocol(){siColId=17,szName="Deleted",siType=2,lPrec=5,lBegPos=4281,lEndPos=4289,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=18,szName="Audit",siType=2,lPrec=10,lBegPos=4291,lEndPos=4299,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=19,szName="Extension",siType=1,lPrec=6,lBegPos=4301,lEndPos=4308,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=20,szName="PhysType",siType=96,lPrec=6,lBegPos=4310,lEndPos=4317,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=21,szName="Email",siType=1,lPrec=100,lBegPos=4319,lEndPos=4420,lMaxLen=101}
            };

            // Two single-column keys, each lKeyLen 10 (8 + 2): the non-unique PHYSHIS_PHYSICIAN on
            // siColId 2 at list position 0, then the unique primary on Id at position 1; the
            // header's siPrimaryIdx of 1 depends on this order.
            this.PHYSHIS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // siPrimary=0 and siUnique=0, so this index does not require Physician values
                    // to be distinct across rows.
                    szTableName="PHYSHIS",
                    siIdxId=1,
                    szName="PHYSHIS_PHYSICIAN",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short[]{2}
                },
                new stHdrOO4Oindex()
                {
                    szTableName="PHYSHIS",
                    siIdxId=2,
                    szName="PHYSHIS_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short[]{1}
                }
            };

            /// <summary>
            /// This is the same fro Pelnero oo4o and customODBC which is DW_DIDB tables
            /// DW_IDB tables add 16 to the TableDef.RecordLength and TableDef.recordBufSize
            /// </summary>
            this.PHYSHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PHYSHIS",
                siNumCol = 21,
                lRecSize = 4422,
                lBufSize = 4474,
                pColumn = this.PHYSHIS_col,
                siNumIdx = (short)this.PHYSHIS_idx.Count(),
                siPrimaryIdx = 1,
                pIndex = this.PHYSHIS_idx
            };
        }
    }

    #endregion

    #region PHYSICIA

    /// <summary>
    /// Definition of the PHYSICIA table: 20 columns keyed by the siType 2 Physician column, with
    /// the 4001-wide Comment column in the middle.
    /// </summary>
    public class PHYSICIA
    {
        public List<stHdrOO4Ocol> PHYSICIA_col { get; set; }
        public List<stHdrOO4Oindex> PHYSICIA_idx { get; set; }
        public stHdrOO4Otbl PHYSICIA_tab { get; set; }
        /// <summary>
        /// Returns the header; lRecSize 4412 is Email's lEndPos 4410 plus 2, and lBufSize 4458 is a
        /// separate literal.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.PHYSICIA_tab; }

        public PHYSICIA()
        {

            // Physician is siType 2 with lPrec 10 yet only 8 wide (0..8), the same width as the
            // siType 2 Deleted column whose lPrec is 5; string columns such as Last take lPrec +
            // 1, 30 + 1 = 31, giving 10..41.
            this.PHYSICIA_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="Physician",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="Last",siType=96,lPrec=30,lBegPos=10,lEndPos=41,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=3,szName="First",siType=96,lPrec=30,lBegPos=43,lEndPos=74,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=4,szName="Address1",siType=96,lPrec=30,lBegPos=76,lEndPos=107,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=5,szName="Address2",siType=96,lPrec=30,lBegPos=109,lEndPos=140,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=6,szName="City",siType=96,lPrec=24,lBegPos=142,lEndPos=167,lMaxLen=25},
                new stHdrOO4Ocol(){siColId=7,szName="Province",siType=96,lPrec=6,lBegPos=169,lEndPos=176,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=8,szName="Postal",siType=96,lPrec=15,lBegPos=178,lEndPos=194,lMaxLen=16},
                new stHdrOO4Ocol(){siColId=9,szName="Area",siType=96,lPrec=4,lBegPos=196,lEndPos=201,lMaxLen=5},
                new stHdrOO4Ocol(){siColId=10,szName="Phone",siType=96,lPrec=8,lBegPos=203,lEndPos=212,lMaxLen=9},
                new stHdrOO4Ocol(){siColId=11,szName="Comment",siType=1,lPrec=4000,lBegPos=214,lEndPos=4215,lMaxLen=4001},
                new stHdrOO4Ocol(){siColId=12,szName="Middle",siType=96,lPrec=15,lBegPos=4217,lEndPos=4233,lMaxLen=16},
                new stHdrOO4Ocol(){siColId=13,szName="AddressOther",siType=96,lPrec=15,lBegPos=4235,lEndPos=4251,lMaxLen=16},
                new stHdrOO4Ocol(){siColId=14,szName="FaxArea",siType=96,lPrec=4,lBegPos=4253,lEndPos=4258,lMaxLen=5},
                new stHdrOO4Ocol(){siColId=15,szName="FaxPhone",siType=96,lPrec=8,lBegPos=4260,lEndPos=4269,lMaxLen=9},
                new stHdrOO4Ocol(){siColId=16,szName="Deleted",siType=2,lPrec=5,lBegPos=4271,lEndPos=4279,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=17,szName="Audit",siType=2,lPrec=10,lBegPos=4281,lEndPos=4289,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=18,szName="Extension",siType=1,lPrec=6,lBegPos=4291,lEndPos=4298,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=19,szName="PhysType",siType=96,lPrec=6,lBegPos=4300,lEndPos=4307,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=20,szName="Email",siType=1,lPrec=100,lBegPos=4309,lEndPos=4410,lMaxLen=101}
            };

            // Single unique primary key on Physician, lKeyLen 8 + 2 = 10.
            this.PHYSICIA_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName="PHYSICIA",
                    siIdxId=1,
                    szName="PHYSICIA_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short[]{1}
                }
            };

            /// <summary>
            /// This is the same fro Pelnero oo4o and customODBC which is DW_DIDB tables
            /// DW_IDB tables add 16 to the TableDef.RecordLength and TableDef.recordBufSize
            /// </summary>
            this.PHYSICIA_tab = new stHdrOO4Otbl()
            {
                szTableName = "PHYSICIA",
                siNumCol = 20,
                lRecSize = 4412,
                lBufSize = 4458,
                pColumn = this.PHYSICIA_col,
                siNumIdx = (short)this.PHYSICIA_idx.Count(),
                siPrimaryIdx = 0,
                pIndex = this.PHYSICIA_idx
            };
        }
    }

    #endregion

    #region PHYSTYPE

    /// <summary>
    /// Definition of the PHYSTYPE table, laid out like PGROUP: a 7-wide code, a 31-wide Description
    /// and an 8-wide Inactive column, 52 bytes per record.
    /// </summary>
    public class PHYSTYPE
    {
        public List<stHdrOO4Ocol> PHYSTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PHYSTYPE_idx { get; set; }
        public stHdrOO4Otbl PHYSTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return this.PHYSTYPE_tab; }

        public PHYSTYPE()
        {

            this.PHYSTYPE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="PhysType",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=2,szName="Description",siType=96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=3,szName="Inactive",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8},

            };

            // Single primary key on the PhysType code, lKeyLen 7 + 2 = 9.
            this.PHYSTYPE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName="PHYSTYPE",
                    siIdxId=1,
                    szName="PHYSTYPE_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=9,
                    siColIdxId=new short[]{1}
                }
            };

            /// <summary>
            /// This is the same fro Pelnero oo4o and customODBC which is DW_DIDB tables
            /// DW_IDB tables add 16 to the TableDef.RecordLength and TableDef.recordBufSize
            /// </summary>
            this.PHYSTYPE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PHYSTYPE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = this.PHYSTYPE_col,
                siNumIdx = (short)this.PHYSTYPE_idx.Count(),
                siPrimaryIdx = 0,
                pIndex = this.PHYSTYPE_idx
            };
        }
    }

    #endregion

    #region PICTURE

    /// <summary>
    /// Definition of the PICTURE table: a siType 2 Patient key, a 255-wide Path, a 33-wide FileExt
    /// and a siType 113 column whose lMaxLen of 484 does not follow from its lPrec.
    /// </summary>
    public class PICTURE
    {
        public List<stHdrOO4Ocol> PICTURE_col { get; set; }
        public List<stHdrOO4Oindex> PICTURE_idx { get; set; }
        public stHdrOO4Otbl PICTURE_tab { get; set; }
        /// <summary>
        /// Returns the header; lRecSize 788 is the last column's lEndPos 786 plus 2.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.PICTURE_tab; }

        public PICTURE()
        {

            // The last column departs from the lPrec + 1 width (lPrec 1, lMaxLen 484) but still
            // follows the position rule: FileExt ends at 300, so it starts at 302 and ends at 302
            // + 484 = 786.
            this.PICTURE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="Patient",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="Path",siType=96,lPrec=254,lBegPos=10,lEndPos=265,lMaxLen=255},
                new stHdrOO4Ocol(){siColId=3,szName="FileExt",siType=1,lPrec=32,lBegPos=267,lEndPos=300,lMaxLen=33},
                new stHdrOO4Ocol(){siColId=4,szName="PICTURE",siType=113,lPrec=1,lBegPos=302,lEndPos=786,lMaxLen=484}
            };

            // Unique primary key on Patient, lKeyLen 8 + 2 = 10, so each Patient value can appear
            // in only one row.
            this.PICTURE_idx = new List<stHdrOO4Oindex>(){

                new stHdrOO4Oindex()
                {
                    szTableName="PICTURE",
                    siIdxId=1,
                    szName="PICTURE_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short[]{1}
                }
            };

            /// <summary>
            /// This is the same fro Pelnero oo4o and customODBC which is DW_DIDB tables
            /// DW_IDB tables add 16 to the TableDef.RecordLength and TableDef.recordBufSize
            /// </summary>
            this.PICTURE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PICTURE",
                siNumCol = 4,
                lRecSize = 788,
                lBufSize = 798,
                pColumn = this.PICTURE_col,
                siNumIdx = (short)this.PICTURE_idx.Count(),
                siPrimaryIdx = 0,
                pIndex = this.PICTURE_idx
            };
        }
    }

    #endregion

    #region PINVIADJ

    /// <summary>
    /// Definition of the PINVIADJ table: six siType 2 columns, each 8 wide, with the only
    /// multi-column key in this group.
    /// </summary>
    public class PINVIADJ
    {
        public List<stHdrOO4Ocol> PINVIADJ_col { get; set; }
        public List<stHdrOO4Oindex> PINVIADJ_idx { get; set; }
        public stHdrOO4Otbl PINVIADJ_tab { get; set; }
        /// <summary>
        /// Returns the header; lRecSize 60 is IsInvoiced's lEndPos 58 plus 2, that is, six columns
        /// of 8 + 2 = 10 each, while lBufSize 90 is a separate literal.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.PINVIADJ_tab; }

        public PINVIADJ()
        {

            // Every column is siType 2 and 8 wide whatever its lPrec, including Amount with lPrec
            // 0, so start positions step by 10: 0, 10, 20, 30, 40, 50.
            this.PINVIADJ_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="TrtId",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="TrtTreatment",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=3,szName="AdjId",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=4,szName="AdjTreatment",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=5,szName="Amount",siType=2,lPrec=0,lBegPos=40,lEndPos=48,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=6,szName="IsInvoiced",siType=2,lPrec=5,lBegPos=50,lEndPos=58,lMaxLen=8}
            };

            // Composite primary key over TrtId, TrtTreatment and AdjId; lKeyLen 30 sums three
            // columns of 8 + 2, and siFldsInKey 3 matches the three entries of siColIdxId.
            this.PINVIADJ_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // AdjTreatment, Amount and IsInvoiced are outside the key, so two rows that
                    // agree on the first three columns conflict on this unique index even when the
                    // rest differ.
                    szTableName="PINVIADJ",
                    siIdxId=1,
                    szName="PINVIADJ_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=3,
                    lKeyLen=30,
                    siColIdxId=new short[]{1,2,3}
                }
            };

            /// <summary>
            /// This is the same fro Pelnero oo4o and customODBC which is DW_DIDB tables
            /// DW_IDB tables add 16 to the TableDef.RecordLength and TableDef.recordBufSize
            /// </summary>
            this.PINVIADJ_tab = new stHdrOO4Otbl()
            {
                szTableName = "PINVIADJ",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = this.PINVIADJ_col,
                siNumIdx = (short)this.PINVIADJ_idx.Count(),
                siPrimaryIdx = 0,
                pIndex = this.PINVIADJ_idx
            };
        }
    }

}

#endregion
