/*
 * Describes the record layout of two tables, PRODTYPE and PRODUCER, as in-memory schema objects
 * built entirely in each class's constructor. Each constructor first fills a column list with byte
 * offsets and lengths. It then fills an index list whose keys refer to columns by siColId. Last,
 * it builds a table header that points at both lists and carries the column count, index count,
 * record size and primary-index position. GetTableDefn returns that header. The two classes share
 * no state, and each instance owns its own lists.
 */
namespace DbUpgradeUtils.dbCheck712
{
    using DbUpgradeUtils.dbCheckShared;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Fixed schema for PRODTYPE: seven columns laid out in a 77-byte (0x4d) record, and a single
    /// primary index on the Code column.
    /// </summary>
    public class PRODTYPE
    {
        /// <summary>
        /// Column descriptors in siColId order. The header's pColumn refers to this same List
        /// instance, so changes made inside the list are seen through GetTableDefn. Assigning a new
        /// list here after construction leaves pColumn on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PRODTYPE_col
        {
            get;
            set;
        }

        /// <summary>
        /// Index descriptors. Each siColIdxId entry names a column by its 1-based siColId, not by
        /// its position in PRODTYPE_col. The header's pIndex shares this List instance, just as
        /// pColumn shares the column list.
        /// </summary>
        public List<stHdrOO4Oindex> PRODTYPE_idx
        {
            get;
            set;
        }

        /// <summary>
        /// Header assembled last in the constructor from the two lists above. siNumCol and siNumIdx
        /// are stored literals, not read from the lists' Count, so they must be kept equal to those
        /// counts by hand.
        /// </summary>
        public stHdrOO4Otbl PRODTYPE_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Returns whatever PRODTYPE_tab currently holds rather than building a new definition, so
        /// a value assigned through the public setter is what callers receive.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PRODTYPE_tab;
        }

        /// <summary>
        /// Builds columns, then indexes, then the header. The header captures both lists, so
        /// building it before them would leave pColumn or pIndex null, the default for an
        /// unassigned auto-property.
        /// </summary>
        public PRODTYPE()
        {
            // Each column starts two bytes past the previous lEndPos, and lEndPos = lBegPos +
            // lMaxLen. For example, Code ends at 2, so Description starts at 4; its lMaxLen 0x15 =
            // 21 makes it end at 25 (0x19), and Type starts at 27 (0x1b). Columns with siType 0x60
            // take lPrec + 1 bytes (Description: 20 + 1 = 21). Columns with siType 2 take 8 bytes
            // whatever their lPrec.
            this.PRODTYPE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 0x60, lPrec = 1L, lBegPos = 0L, lEndPos = 2L, lMaxLen = 2L },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 0x60, lPrec = 20L, lBegPos = 4L, lEndPos = 0x19L, lMaxLen = 0x15L },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5L, lBegPos = 0x1bL, lEndPos = 0x23L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "RequestsLimited", siType = 2, lPrec = 5L, lBegPos = 0x25L, lEndPos = 0x2dL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "SubType", siType = 2, lPrec = 5L, lBegPos = 0x2fL, lEndPos = 0x37L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "HygOnChildren", siType = 2, lPrec = 5L, lBegPos = 0x39L, lEndPos = 0x41L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "HygOnLowPerioRiskPt", siType = 2, lPrec = 5L, lBegPos = 0x43L, lEndPos = 0x4bL, lMaxLen = 8L }
            };
            // lKeyLen is the key column's lMaxLen plus 2: Code has lMaxLen 2, giving 4. siColIdxId
            // { 1 } points at Code through its siColId.
            this.PRODTYPE_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "PRODTYPE", siIdxId = 1, szName = "PRODTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 4L, siColIdxId = new short[] { 1 } }
            };
            // lRecSize follows the same two-byte spacing past the last column: HygOnLowPerioRiskPt
            // ends at 0x4b = 75, and 75 + 2 = 77 = 0x4d. siPrimaryIdx is a zero-based position in
            // PRODTYPE_idx, so 0 picks the only entry even though its siIdxId is 1.
            this.PRODTYPE_tab = new stHdrOO4Otbl {
                szTableName = "PRODTYPE",
                siNumCol = 7,
                lRecSize = 0x4dL,
                lBufSize = 0x6aL,
                pColumn = this.PRODTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PRODTYPE_idx
            };
        }
    }

    /// <summary>
    /// Fixed schema for PRODUCER: 88 columns (siColId 1 through 0x58) in a 0x469-byte record, and
    /// four indexes, of which the third in the list is primary.
    /// </summary>
    public class PRODUCER
    {
        /// <summary>
        /// The header's pColumn refers to this same list. Adding or removing a column therefore
        /// also requires updating siNumCol and lRecSize in PRODUCER_tab, and any index whose
        /// siColIdxId names a moved column.
        /// </summary>
        public List<stHdrOO4Ocol> PRODUCER_col
        {
            get;
            set;
        }

        /// <summary>
        /// Entries are stored in siIdxId order, 1 to 4. siPrimaryIdx in the header is a position in
        /// this list, so reordering the entries changes which index the header treats as primary.
        /// </summary>
        public List<stHdrOO4Oindex> PRODUCER_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl PRODUCER_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Same behaviour as PRODTYPE.GetTableDefn: returns the current PRODUCER_tab value, which
        /// is shared with the lists through pColumn and pIndex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PRODUCER_tab;
        }

        /// <summary>
        /// The order matches the PRODTYPE constructor: the lists must exist before the header
        /// captures them. Inserting a column anywhere but the end would shift lBegPos and lEndPos
        /// of every later column, and the record size with them.
        /// </summary>
        public PRODUCER()
        {
            // Layout follows the PRODTYPE rules: a two-byte gap between columns, lMaxLen = lPrec +
            // 1 for siType 0x60 and 1 (BExt: 6 + 1 = 7), and 8 bytes for siType 2 and 12. Trace:
            // Producer spans 0 to 11, LastName starts at 13 with lMaxLen 31 and ends at 44 (0x2c),
            // and FirstName starts at 46 (0x2e). siColId values run 1 to 0x58 without gaps,
            // written in a mix of hex and decimal (20 is 0x14, 30 is 0x1e). A column's list
            // position is therefore its siColId minus 1.
            this.PRODUCER_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Producer", siType = 0x60, lPrec = 10L, lBegPos = 0L, lEndPos = 11L, lMaxLen = 11L },
                new stHdrOO4Ocol { siColId = 2, szName = "LastName", siType = 0x60, lPrec = 30L, lBegPos = 13L, lEndPos = 0x2cL, lMaxLen = 0x1fL },
                new stHdrOO4Ocol { siColId = 3, szName = "FirstName", siType = 0x60, lPrec = 30L, lBegPos = 0x2eL, lEndPos = 0x4dL, lMaxLen = 0x1fL },
                new stHdrOO4Ocol { siColId = 4, szName = "MiddleName", siType = 0x60, lPrec = 30L, lBegPos = 0x4fL, lEndPos = 110L, lMaxLen = 0x1fL },
                new stHdrOO4Ocol { siColId = 5, szName = "Title", siType = 0x60, lPrec = 15L, lBegPos = 0x70L, lEndPos = 0x80L, lMaxLen = 0x10L },
                new stHdrOO4Ocol { siColId = 6, szName = "Address1", siType = 0x60, lPrec = 30L, lBegPos = 130L, lEndPos = 0xa1L, lMaxLen = 0x1fL },
                new stHdrOO4Ocol { siColId = 7, szName = "Address2", siType = 0x60, lPrec = 30L, lBegPos = 0xa3L, lEndPos = 0xc2L, lMaxLen = 0x1fL },
                new stHdrOO4Ocol { siColId = 8, szName = "City", siType = 0x60, lPrec = 0x18L, lBegPos = 0xc4L, lEndPos = 0xddL, lMaxLen = 0x19L },
                new stHdrOO4Ocol { siColId = 9, szName = "Province", siType = 0x60, lPrec = 6L, lBegPos = 0xdfL, lEndPos = 230L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 10, szName = "Postal", siType = 0x60, lPrec = 15L, lBegPos = 0xe8L, lEndPos = 0xf8L, lMaxLen = 0x10L },
                new stHdrOO4Ocol { siColId = 11, szName = "BArea", siType = 0x60, lPrec = 4L, lBegPos = 250L, lEndPos = 0xffL, lMaxLen = 5L },
                new stHdrOO4Ocol { siColId = 12, szName = "BTel", siType = 0x60, lPrec = 8L, lBegPos = 0x101L, lEndPos = 0x10aL, lMaxLen = 9L },
                new stHdrOO4Ocol { siColId = 13, szName = "BExt", siType = 1, lPrec = 6L, lBegPos = 0x10cL, lEndPos = 0x113L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 14, szName = "HArea", siType = 0x60, lPrec = 4L, lBegPos = 0x115L, lEndPos = 0x11aL, lMaxLen = 5L },
                new stHdrOO4Ocol { siColId = 15, szName = "HTel", siType = 0x60, lPrec = 8L, lBegPos = 0x11cL, lEndPos = 0x125L, lMaxLen = 9L },
                new stHdrOO4Ocol { siColId = 0x10, szName = "Fee", siType = 0x60, lPrec = 6L, lBegPos = 0x127L, lEndPos = 0x12eL, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 0x11, szName = "Specialist", siType = 0x60, lPrec = 15L, lBegPos = 0x130L, lEndPos = 320L, lMaxLen = 0x10L },
                new stHdrOO4Ocol { siColId = 0x12, szName = "CDA", siType = 0x60, lPrec = 15L, lBegPos = 0x142L, lEndPos = 0x152L, lMaxLen = 0x10L },
                new stHdrOO4Ocol { siColId = 0x13, szName = "EDI", siType = 0x60, lPrec = 10L, lBegPos = 340L, lEndPos = 0x15fL, lMaxLen = 11L },
                new stHdrOO4Ocol { siColId = 20, szName = "Color", siType = 2, lPrec = 10L, lBegPos = 0x161L, lEndPos = 0x169L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x15, szName = "Goal0", siType = 2, lPrec = 0L, lBegPos = 0x16bL, lEndPos = 0x173L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x16, szName = "Goal1", siType = 2, lPrec = 0L, lBegPos = 0x175L, lEndPos = 0x17dL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x17, szName = "Goal2", siType = 2, lPrec = 0L, lBegPos = 0x17fL, lEndPos = 0x187L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x18, szName = "Goal3", siType = 2, lPrec = 0L, lBegPos = 0x189L, lEndPos = 0x191L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x19, szName = "Goal4", siType = 2, lPrec = 0L, lBegPos = 0x193L, lEndPos = 0x19bL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x1a, szName = "Goal5", siType = 2, lPrec = 0L, lBegPos = 0x19dL, lEndPos = 0x1a5L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x1b, szName = "Goal6", siType = 2, lPrec = 0L, lBegPos = 0x1a7L, lEndPos = 0x1afL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x1c, szName = "Type", siType = 2, lPrec = 5L, lBegPos = 0x1b1L, lEndPos = 0x1b9L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x1d, szName = "PrintOnClaim", siType = 2, lPrec = 5L, lBegPos = 0x1bbL, lEndPos = 0x1c3L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 30, szName = "RequireGrading", siType = 2, lPrec = 5L, lBegPos = 0x1c5L, lEndPos = 0x1cdL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x1f, szName = "Year", siType = 2, lPrec = 10L, lBegPos = 0x1cfL, lEndPos = 0x1d7L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x20, szName = "UnavailableBooking", siType = 2, lPrec = 5L, lBegPos = 0x1d9L, lEndPos = 0x1e1L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x21, szName = "Chair", siType = 2, lPrec = 10L, lBegPos = 0x1e3L, lEndPos = 0x1ebL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x22, szName = "Import", siType = 0x60, lPrec = 10L, lBegPos = 0x1edL, lEndPos = 0x1f8L, lMaxLen = 11L },
                new stHdrOO4Ocol { siColId = 0x23, szName = "CanComplete", siType = 2, lPrec = 5L, lBegPos = 0x1faL, lEndPos = 0x202L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x24, szName = "MultiChairs", siType = 2, lPrec = 5L, lBegPos = 0x204L, lEndPos = 0x20cL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x25, szName = "TypeCode", siType = 0x60, lPrec = 1L, lBegPos = 0x20eL, lEndPos = 0x210L, lMaxLen = 2L },
                new stHdrOO4Ocol { siColId = 0x26, szName = "EndDate", siType = 12, lPrec = 1L, lBegPos = 530L, lEndPos = 0x21aL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x27, szName = "PGroup", siType = 0x60, lPrec = 6L, lBegPos = 540L, lEndPos = 0x223L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 40, szName = "CPRDate", siType = 12, lPrec = 1L, lBegPos = 0x225L, lEndPos = 0x22dL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x29, szName = "Standing", siType = 0x60, lPrec = 10L, lBegPos = 0x22fL, lEndPos = 0x23aL, lMaxLen = 11L },
                new stHdrOO4Ocol { siColId = 0x2a, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 0x23cL, lEndPos = 0x244L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x2b, szName = "RequireSteps", siType = 2, lPrec = 5L, lBegPos = 0x246L, lEndPos = 0x24eL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x2c, szName = "Specialty", siType = 0x60, lPrec = 6L, lBegPos = 0x250L, lEndPos = 0x257L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 0x2d, szName = "PhaseCheck", siType = 2, lPrec = 5L, lBegPos = 0x259L, lEndPos = 0x261L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x2e, szName = "AddressOther", siType = 0x60, lPrec = 15L, lBegPos = 0x263L, lEndPos = 0x273L, lMaxLen = 0x10L },
                new stHdrOO4Ocol { siColId = 0x2f, szName = "Preferred", siType = 0x60, lPrec = 30L, lBegPos = 0x275L, lEndPos = 0x294L, lMaxLen = 0x1fL },
                new stHdrOO4Ocol { siColId = 0x30, szName = "FirstYear", siType = 2, lPrec = 10L, lBegPos = 0x296L, lEndPos = 0x29eL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x31, szName = "Box", siType = 0x60, lPrec = 4L, lBegPos = 0x2a0L, lEndPos = 0x2a5L, lMaxLen = 5L },
                new stHdrOO4Ocol { siColId = 50, szName = "Manager", siType = 2, lPrec = 10L, lBegPos = 0x2a7L, lEndPos = 0x2afL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x33, szName = "DispLocked", siType = 2, lPrec = 5L, lBegPos = 0x2b1L, lEndPos = 0x2b9L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x34, szName = "DispMaxHours", siType = 2, lPrec = 10L, lBegPos = 0x2bbL, lEndPos = 0x2c3L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x35, szName = "DispBalance", siType = 2, lPrec = 0L, lBegPos = 0x2c5L, lEndPos = 0x2cdL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x36, szName = "NeedLocked", siType = 2, lPrec = 5L, lBegPos = 0x2cfL, lEndPos = 0x2d7L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x37, szName = "SpecialtyCode", siType = 0x60, lPrec = 3L, lBegPos = 0x2d9L, lEndPos = 0x2ddL, lMaxLen = 4L },
                new stHdrOO4Ocol { siColId = 0x38, szName = "DefaultPractice", siType = 2, lPrec = 5L, lBegPos = 0x2dfL, lEndPos = 0x2e7L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x39, szName = "LabLocked", siType = 2, lPrec = 5L, lBegPos = 0x2e9L, lEndPos = 0x2f1L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x3a, szName = "ClaimLast", siType = 1, lPrec = 40L, lBegPos = 0x2f3L, lEndPos = 0x31cL, lMaxLen = 0x29L },
                new stHdrOO4Ocol { siColId = 0x3b, szName = "ClaimFirst", siType = 1, lPrec = 30L, lBegPos = 0x31eL, lEndPos = 0x33dL, lMaxLen = 0x1fL },
                new stHdrOO4Ocol { siColId = 60, szName = "PatAssignOverdue", siType = 2, lPrec = 5L, lBegPos = 0x33fL, lEndPos = 0x347L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x3d, szName = "OtherOverdue", siType = 2, lPrec = 5L, lBegPos = 0x349L, lEndPos = 0x351L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x3e, szName = "OverdueDate", siType = 12, lPrec = 1L, lBegPos = 0x353L, lEndPos = 0x35bL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x3f, szName = "NameQual", siType = 2, lPrec = 5L, lBegPos = 0x35dL, lEndPos = 0x365L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x40, szName = "ClaimSpecCode", siType = 1, lPrec = 10L, lBegPos = 0x367L, lEndPos = 0x372L, lMaxLen = 11L },
                new stHdrOO4Ocol { siColId = 0x41, szName = "RequireStartCheck", siType = 2, lPrec = 5L, lBegPos = 0x374L, lEndPos = 0x37cL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x42, szName = "IsTIN", siType = 2, lPrec = 5L, lBegPos = 0x37eL, lEndPos = 0x386L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x43, szName = "DispLockedUnappr", siType = 2, lPrec = 5L, lBegPos = 0x388L, lEndPos = 0x390L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x44, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 0x392L, lEndPos = 0x39aL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x45, szName = "DoubleBooking", siType = 2, lPrec = 5L, lBegPos = 0x39cL, lEndPos = 0x3a4L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 70, szName = "MedNEICSpec", siType = 0x60, lPrec = 3L, lBegPos = 0x3a6L, lEndPos = 0x3aaL, lMaxLen = 4L },
                new stHdrOO4Ocol { siColId = 0x47, szName = "MedSpecCode", siType = 1, lPrec = 10L, lBegPos = 0x3acL, lEndPos = 0x3b7L, lMaxLen = 11L },
                new stHdrOO4Ocol { siColId = 0x48, szName = "NPI", siType = 1, lPrec = 10L, lBegPos = 0x3b9L, lEndPos = 0x3c4L, lMaxLen = 11L },
                new stHdrOO4Ocol { siColId = 0x49, szName = "NPI2", siType = 1, lPrec = 10L, lBegPos = 0x3c6L, lEndPos = 0x3d1L, lMaxLen = 11L },
                new stHdrOO4Ocol { siColId = 0x4a, szName = "ReviewExposures", siType = 2, lPrec = 5L, lBegPos = 0x3d3L, lEndPos = 0x3dbL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x4b, szName = "RequireTxConsent", siType = 2, lPrec = 5L, lBegPos = 0x3ddL, lEndPos = 0x3e5L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x4c, szName = "MaxApptMinutes", siType = 2, lPrec = 5L, lBegPos = 0x3e7L, lEndPos = 0x3efL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x4d, szName = "TxLocked", siType = 2, lPrec = 5L, lBegPos = 0x3f1L, lEndPos = 0x3f9L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x4e, szName = "SchLocked", siType = 2, lPrec = 5L, lBegPos = 0x3fbL, lEndPos = 0x403L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x4f, szName = "SecondaryMCBFlag", siType = 2, lPrec = 5L, lBegPos = 0x405L, lEndPos = 0x40dL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 80, szName = "LimitedExams", siType = 2, lPrec = 5L, lBegPos = 0x40fL, lEndPos = 0x417L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x51, szName = "ExamCnt", siType = 2, lPrec = 5L, lBegPos = 0x419L, lEndPos = 0x421L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x52, szName = "UnavailableGrace", siType = 2, lPrec = 5L, lBegPos = 0x423L, lEndPos = 0x42bL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x53, szName = "RequireCaseNote", siType = 2, lPrec = 5L, lBegPos = 0x42dL, lEndPos = 0x435L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x54, szName = "MaxSchDays", siType = 2, lPrec = 5L, lBegPos = 0x437L, lEndPos = 0x43fL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x55, szName = "SchToDate", siType = 12, lPrec = 1L, lBegPos = 0x441L, lEndPos = 0x449L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x56, szName = "MUEligible", siType = 2, lPrec = 5L, lBegPos = 0x44bL, lEndPos = 0x453L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x57, szName = "DiagnosisNotReqd", siType = 2, lPrec = 5L, lBegPos = 0x455L, lEndPos = 0x45dL, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 0x58, szName = "StartCheckMinutes", siType = 2, lPrec = 5L, lBegPos = 0x45fL, lEndPos = 0x467L, lMaxLen = 8L }
            };
            // lKeyLen is again the key column's lMaxLen plus 2. Fee (siColId 0x10) gives 7 + 2 =
            // 9, Import (0x22) gives 11 + 2 = 13, Producer (1) gives 11 + 2 = 13, and Type (0x1c)
            // gives 8 + 2 = 10. Only PRODUCER_PRIMARY has siPrimary and siUnique set to 1.
            this.PRODUCER_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "PRODUCER", siIdxId = 1, szName = "PRODUCER_FEE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9L, siColIdxId = new short[] { 0x10 } },
                new stHdrOO4Oindex { szTableName = "PRODUCER", siIdxId = 2, szName = "PRODUCER_IMPORT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13L, siColIdxId = new short[] { 0x22 } },
                new stHdrOO4Oindex { szTableName = "PRODUCER", siIdxId = 3, szName = "PRODUCER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 13L, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "PRODUCER", siIdxId = 4, szName = "PRODUCER_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 0x1c } }
            };
            // siPrimaryIdx 2 is the zero-based list position of PRODUCER_PRIMARY, whose siIdxId is
            // 3. lRecSize 0x469 = 1129 is the last column's lEndPos 0x467 = 1127 plus the usual 2
            // bytes. siNumCol 0x58 = 88 matches both the last siColId and the number of entries in
            // PRODUCER_col.
            this.PRODUCER_tab = new stHdrOO4Otbl {
                szTableName = "PRODUCER",
                siNumCol = 0x58,
                lRecSize = 0x469L,
                lBufSize = 0x5eaL,
                pColumn = this.PRODUCER_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = this.PRODUCER_idx
            };
        }
    }
}
