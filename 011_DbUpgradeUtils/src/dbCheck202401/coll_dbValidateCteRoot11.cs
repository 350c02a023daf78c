/*
 * Builds fixed, in-memory schema descriptions for four tables, one class per table, all shaped the
 * same way. Each constructor first fills a column list, then an index list that names key columns
 * by their column ids, and finally a table record. That record holds both lists together with
 * counts and sizes derived from the column layout. Callers create an instance and read the result
 * through GetTableDefn, which returns the record built in the constructor. Nothing is read from a
 * database here, and no state is shared between classes or instances. Offsets, record sizes and
 * key lengths follow arithmetic rules spelled out below, so editing one column means recalculating
 * the values that depend on it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    #region PROCTBIT, 

    /// <summary>
    /// Describes the PROCTBIT table: four columns and a single primary key over the first two. The
    /// three properties are public and settable, but the table record keeps the lists that were
    /// assigned during construction.
    /// </summary>
    public class PROCTBIT
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 to 4. Each column's lEndPos is lBegPos plus
        /// lMaxLen, and the next column starts two positions after the previous one ends, for
        /// example 0..8 and then 10..18.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PROCTBIT_col { get; set; }
        /// <summary>
        /// Index descriptors; the only entry is the primary key over columns 1 and 2.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> PROCTBIT_idx { get; set; }
        /// <summary>
        /// Table record that combines the two lists with counts and sizes; this is what
        /// GetTableDefn returns.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl PROCTBIT_tab { get; set; }

        /// <summary>
        /// Returns the record held in PROCTBIT_tab, set by the constructor unless a caller has
        /// since replaced it; it is not rebuilt on each call.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBIT_tab;
        }

        /// <summary>
        /// Order matters here: both lists are assigned before the table record is built, because
        /// the record takes its pColumn and pIndex from these properties at that moment.
        /// </summary>
        public PROCTBIT()         
        {
            // ProcTbl and Item are siType 2, and each is 8 wide. ProcFrom and ProcTo are siType 96
            // with lPrec 7 and lMaxLen 8, following the rule seen throughout this file that a
            // siType 96 column is lPrec plus one wide.
            PROCTBIT_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 1, szName = "ProcTbl", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 2, szName = "Item", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 3, szName = "ProcFrom", siType = 96, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 4, szName = "ProcTo", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }            
             };

            List<dbCheckShared.stHdrOO4Oindex> p = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen is the sum of lMaxLen plus 2 over the key columns. Columns 1 and 2 are 8
            // wide each, so the total is (8+2)+(8+2) = 20. siColIdxId holds siColId values rather
            // than list positions, and siFldsInKey equals its length.
            p.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PROCTBIT", siIdxId = 1, szName = "PROCTBIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
                      
            PROCTBIT_idx = p;

            // siNumCol and siNumIdx are literal counts that match the list lengths, 4 and 1.
            // lRecSize is the last column's lEndPos plus 2, so 38 + 2 = 40. siPrimaryIdx is 0, and
            // the primary index sits at position 0 of pIndex even though its own siIdxId is 1.
            // pColumn and pIndex refer to the same List objects as the properties, so adding
            // entries through either one is seen by both.
            PROCTBIT_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PROCTBIT", siNumCol = 4, lRecSize = 40, lBufSize = 50, pColumn = PROCTBIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROCTBIT_idx};
        }
    }

    #endregion

    #region PROCTBL, 

    /// <summary>
    /// Describes PROCTBL: three columns with a primary key on the first column alone. The layout
    /// follows the same rules as PROCTBIT.
    /// </summary>
    public class PROCTBL
    {
        public List<dbCheckShared.stHdrOO4Ocol> PROCTBL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PROCTBL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PROCTBL_tab { get; set; }

        /// <summary>
        /// Returns the PROCTBL_tab record as it currently stands; each instance holds its own copy,
        /// built by its constructor.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBL_tab;
        }

        /// <summary>
        /// Builds columns, then the index, then the table record, in that order for the same reason
        /// as in PROCTBIT.
        /// </summary>
        public PROCTBL()
        {
            // Description shows the lPrec-plus-one width: lPrec 30 gives lMaxLen 31 and the span
            // 10..41, so Order starts at 41 + 2 = 43. Order is siType 2 with lPrec 5 but is still
            // 8 wide, as is every siType 2 column in this file whatever its lPrec.
            PROCTBL_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 1, szName = "ProcTbl", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }            
             };

            List<dbCheckShared.stHdrOO4Oindex> p = new List<dbCheckShared.stHdrOO4Oindex>();
            // A one-column key on ProcTbl, so lKeyLen is 8 + 2 = 10.
            p.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PROCTBL", siIdxId = 1, szName = "PROCTBL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
                      
            PROCTBL_idx = p;

            // lRecSize 53 is Order's lEndPos of 51 plus 2. lBufSize follows no derivation shown in
            // this file and is kept as a literal for each table.
            PROCTBL_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PROCTBL", siNumCol = 3, lRecSize = 53, lBufSize = 58, pColumn = PROCTBL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROCTBL_idx};
        }
    }

    #endregion

    #region PROCTYPE, 

    /// <summary>
    /// Describes PROCTYPE: three siType 96 columns, with a primary key over the first two.
    /// </summary>
    public class PROCTYPE
    {
        public List<dbCheckShared.stHdrOO4Ocol> PROCTYPE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PROCTYPE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PROCTYPE_tab { get; set; }

        /// <summary>
        /// Returns the PROCTYPE_tab record built in the constructor.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCTYPE_tab;
        }

        public PROCTYPE()
        {
            // Each width is lPrec plus one: 7 becomes 8, 6 becomes 7 and 2 becomes 3. This gives
            // the spans 0..8, 10..17 and 19..22, each start being two past the previous end.
            PROCTYPE_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 2, szName = "Service", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 3, szName = "ServiceType", siType = 96, lPrec = 2, lBegPos = 19, lEndPos = 22, lMaxLen = 3 }            
             };

            List<dbCheckShared.stHdrOO4Oindex> p = new List<dbCheckShared.stHdrOO4Oindex>();
            // The two key columns differ in width, so lKeyLen is (8+2)+(7+2) = 19. Changing the
            // lMaxLen of Procedure or Service means updating this value too.
            p.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PROCTYPE", siIdxId = 1, szName = "PROCTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });
                      
            PROCTYPE_idx = p;

            // lRecSize 24 is ServiceType's lEndPos of 22 plus 2; siNumCol 3 matches the three
            // columns above.
            PROCTYPE_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PROCTYPE", siNumCol = 3, lRecSize = 24, lBufSize = 30, pColumn = PROCTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROCTYPE_idx};
        }
    }

    #endregion

    #region PRODHIS, 

    /// <summary>
    /// Describes PRODHIS, the widest table in the file. It has 89 columns, a unique primary key and
    /// a second, non-unique index.
    /// </summary>
    public class PRODHIS
    {
        public List<dbCheckShared.stHdrOO4Ocol> PRODHIS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PRODHIS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PRODHIS_tab { get; set; }

        /// <summary>
        /// Returns the PRODHIS_tab record built in the constructor.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PRODHIS_tab;
        }

        /// <summary>
        /// Follows the same build order as the other constructors: column list, index list, then
        /// the table record that takes both.
        /// </summary>
        public PRODHIS()
        {
            // Columns are listed in siColId order from 1 to 89 with no gaps, and offsets chain
            // from one column to the next. Inserting or widening a column therefore shifts every
            // later lBegPos and lEndPos, and the record size with them. siType 2 and siType 12
            // columns are 8 wide, while siType 96 and siType 1 columns are lPrec plus one wide;
            // for example, ClaimLast has lPrec 40, lMaxLen 41 and spans 765..806. Several siType 2
            // columns have lPrec 0, yet they are still 8 wide.
            PRODHIS_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 1, szName = "ProdHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 2, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 3, szName = "LastName", siType = 96, lPrec = 30, lBegPos = 23, lEndPos = 54, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 4, szName = "FirstName", siType = 96, lPrec = 30, lBegPos = 56, lEndPos = 87, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 5, szName = "MiddleName", siType = 96, lPrec = 30, lBegPos = 89, lEndPos = 120, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 6, szName = "Title", siType = 96, lPrec = 15, lBegPos = 122, lEndPos = 138, lMaxLen = 16 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 7, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 140, lEndPos = 171, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 8, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 173, lEndPos = 204, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 9, szName = "City", siType = 96, lPrec = 24, lBegPos = 206, lEndPos = 231, lMaxLen = 25 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 10, szName = "Province", siType = 96, lPrec = 6, lBegPos = 233, lEndPos = 240, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 11, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 242, lEndPos = 258, lMaxLen = 16 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 12, szName = "BArea", siType = 96, lPrec = 4, lBegPos = 260, lEndPos = 265, lMaxLen = 5 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 13, szName = "BTel", siType = 96, lPrec = 8, lBegPos = 267, lEndPos = 276, lMaxLen = 9 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 14, szName = "BExt", siType = 1, lPrec = 6, lBegPos = 278, lEndPos = 285, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 15, szName = "HArea", siType = 96, lPrec = 4, lBegPos = 287, lEndPos = 292, lMaxLen = 5 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 16, szName = "HTel", siType = 96, lPrec = 8, lBegPos = 294, lEndPos = 303, lMaxLen = 9 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 17, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 305, lEndPos = 312, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 18, szName = "Specialist", siType = 96, lPrec = 15, lBegPos = 314, lEndPos = 330, lMaxLen = 16 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 19, szName = "CDA", siType = 96, lPrec = 15, lBegPos = 332, lEndPos = 348, lMaxLen = 16 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 20, szName = "EDI", siType = 96, lPrec = 10, lBegPos = 350, lEndPos = 361, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 21, szName = "Color", siType = 2, lPrec = 10, lBegPos = 363, lEndPos = 371, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 22, szName = "Goal0", siType = 2, lPrec = 0, lBegPos = 373, lEndPos = 381, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 23, szName = "Goal1", siType = 2, lPrec = 0, lBegPos = 383, lEndPos = 391, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 24, szName = "Goal2", siType = 2, lPrec = 0, lBegPos = 393, lEndPos = 401, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 25, szName = "Goal3", siType = 2, lPrec = 0, lBegPos = 403, lEndPos = 411, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 26, szName = "Goal4", siType = 2, lPrec = 0, lBegPos = 413, lEndPos = 421, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 27, szName = "Goal5", siType = 2, lPrec = 0, lBegPos = 423, lEndPos = 431, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 28, szName = "Goal6", siType = 2, lPrec = 0, lBegPos = 433, lEndPos = 441, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 29, szName = "Type", siType = 2, lPrec = 5, lBegPos = 443, lEndPos = 451, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 30, szName = "PrintOnClaim", siType = 2, lPrec = 5, lBegPos = 453, lEndPos = 461, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 31, szName = "RequireGrading", siType = 2, lPrec = 5, lBegPos = 463, lEndPos = 471, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 32, szName = "Year", siType = 2, lPrec = 10, lBegPos = 473, lEndPos = 481, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 33, szName = "UnavailableBooking", siType = 2, lPrec = 5, lBegPos = 483, lEndPos = 491, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 34, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 493, lEndPos = 501, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 35, szName = "Import", siType = 96, lPrec = 10, lBegPos = 503, lEndPos = 514, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 36, szName = "CanComplete", siType = 2, lPrec = 5, lBegPos = 516, lEndPos = 524, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 37, szName = "MultiChairs", siType = 2, lPrec = 5, lBegPos = 526, lEndPos = 534, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 38, szName = "TypeCode", siType = 96, lPrec = 1, lBegPos = 536, lEndPos = 538, lMaxLen = 2 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 39, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 540, lEndPos = 548, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 40, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 550, lEndPos = 557, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 41, szName = "CPRDate", siType = 12, lPrec = 1, lBegPos = 559, lEndPos = 567, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 42, szName = "Standing", siType = 96, lPrec = 10, lBegPos = 569, lEndPos = 580, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 43, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 582, lEndPos = 590, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 44, szName = "RequireSteps", siType = 2, lPrec = 5, lBegPos = 592, lEndPos = 600, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 45, szName = "Specialty", siType = 96, lPrec = 6, lBegPos = 602, lEndPos = 609, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 46, szName = "PhaseCheck", siType = 2, lPrec = 5, lBegPos = 611, lEndPos = 619, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 47, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 621, lEndPos = 637, lMaxLen = 16 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 48, szName = "Preferred", siType = 96, lPrec = 30, lBegPos = 639, lEndPos = 670, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 49, szName = "FirstYear", siType = 2, lPrec = 10, lBegPos = 672, lEndPos = 680, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 50, szName = "Box", siType = 96, lPrec = 4, lBegPos = 682, lEndPos = 687, lMaxLen = 5 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 51, szName = "Manager", siType = 2, lPrec = 10, lBegPos = 689, lEndPos = 697, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 52, szName = "DispLocked", siType = 2, lPrec = 5, lBegPos = 699, lEndPos = 707, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 53, szName = "DispMaxHours", siType = 2, lPrec = 10, lBegPos = 709, lEndPos = 717, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 54, szName = "DispBalance", siType = 2, lPrec = 0, lBegPos = 719, lEndPos = 727, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 55, szName = "NeedLocked", siType = 2, lPrec = 5, lBegPos = 729, lEndPos = 737, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 56, szName = "SpecialtyCode", siType = 96, lPrec = 3, lBegPos = 739, lEndPos = 743, lMaxLen = 4 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 57, szName = "DefaultPractice", siType = 2, lPrec = 5, lBegPos = 745, lEndPos = 753, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 58, szName = "LabLocked", siType = 2, lPrec = 5, lBegPos = 755, lEndPos = 763, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 59, szName = "ClaimLast", siType = 1, lPrec = 40, lBegPos = 765, lEndPos = 806, lMaxLen = 41 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 60, szName = "ClaimFirst", siType = 1, lPrec = 30, lBegPos = 808, lEndPos = 839, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 61, szName = "PatAssignOverdue", siType = 2, lPrec = 5, lBegPos = 841, lEndPos = 849, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 62, szName = "OtherOverdue", siType = 2, lPrec = 5, lBegPos = 851, lEndPos = 859, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 63, szName = "OverdueDate", siType = 12, lPrec = 1, lBegPos = 861, lEndPos = 869, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 64, szName = "NameQual", siType = 2, lPrec = 5, lBegPos = 871, lEndPos = 879, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 65, szName = "ClaimSpecCode", siType = 1, lPrec = 10, lBegPos = 881, lEndPos = 892, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 66, szName = "RequireStartCheck", siType = 2, lPrec = 5, lBegPos = 894, lEndPos = 902, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 67, szName = "IsTIN", siType = 2, lPrec = 5, lBegPos = 904, lEndPos = 912, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 68, szName = "DispLockedUnappr", siType = 2, lPrec = 5, lBegPos = 914, lEndPos = 922, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 69, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 924, lEndPos = 932, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 70, szName = "DoubleBooking", siType = 2, lPrec = 5, lBegPos = 934, lEndPos = 942, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 71, szName = "MedNEICSpec", siType = 96, lPrec = 3, lBegPos = 944, lEndPos = 948, lMaxLen = 4 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 72, szName = "MedSpecCode", siType = 1, lPrec = 10, lBegPos = 950, lEndPos = 961, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 73, szName = "NPI", siType = 1, lPrec = 10, lBegPos = 963, lEndPos = 974, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 74, szName = "NPI2", siType = 1, lPrec = 10, lBegPos = 976, lEndPos = 987, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 75, szName = "ReviewExposures", siType = 2, lPrec = 5, lBegPos = 989, lEndPos = 997, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 76, szName = "RequireTxConsent", siType = 2, lPrec = 5, lBegPos = 999, lEndPos = 1007, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 77, szName = "MaxApptMinutes", siType = 2, lPrec = 5, lBegPos = 1009, lEndPos = 1017, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 78, szName = "TxLocked", siType = 2, lPrec = 5, lBegPos = 1019, lEndPos = 1027, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 79, szName = "SchLocked", siType = 2, lPrec = 5, lBegPos = 1029, lEndPos = 1037, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 80, szName = "SecondaryMCBFlag", siType = 2, lPrec = 5, lBegPos = 1039, lEndPos = 1047, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 81, szName = "LimitedExams", siType = 2, lPrec = 5, lBegPos = 1049, lEndPos = 1057, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 82, szName = "ExamCnt", siType = 2, lPrec = 5, lBegPos = 1059, lEndPos = 1067, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 83, szName = "UnavailableGrace", siType = 2, lPrec = 5, lBegPos = 1069, lEndPos = 1077, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 84, szName = "RequireCaseNote", siType = 2, lPrec = 5, lBegPos = 1079, lEndPos = 1087, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 85, szName = "MaxSchDays", siType = 2, lPrec = 5, lBegPos = 1089, lEndPos = 1097, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 86, szName = "SchToDate", siType = 12, lPrec = 1, lBegPos = 1099, lEndPos = 1107, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 87, szName = "MUEligible", siType = 2, lPrec = 5, lBegPos = 1109, lEndPos = 1117, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 88, szName = "DiagnosisNotReqd", siType = 2, lPrec = 5, lBegPos = 1119, lEndPos = 1127, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() {  siColId = 89, szName = "StartCheckMinutes", siType = 2, lPrec = 5, lBegPos = 1129, lEndPos = 1137, lMaxLen = 8 }            
             };

            // siPrimaryIdx below is 0, matching the primary key's place at the front of this list.
            // Reordering the two entries would make the two values disagree.
            List<dbCheckShared.stHdrOO4Oindex> p = new List<dbCheckShared.stHdrOO4Oindex>();          
            // Primary and unique on ProdHis alone: 8 + 2 = 10 for lKeyLen.
            p.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PRODHIS", siIdxId = 1, szName = "PRODHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // A secondary index on Producer that is neither primary nor unique, so several rows
            // may share a Producer value. Producer is 11 wide, so lKeyLen is 11 + 2 = 13, by the
            // same per-column rule used for the primary keys.
            p.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PRODHIS", siIdxId = 2, szName = "PRODHIS_PRODUCER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2 } });
                      
            PRODHIS_idx = p;

            // siNumCol 89 and siNumIdx 2 match the list lengths built above. lRecSize 1139 is the
            // last column's lEndPos, 1137 for StartCheckMinutes, plus 2, so any change to the
            // column list changes it. lBufSize is again a literal with no derivation here.
            PRODHIS_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PRODHIS", siNumCol = 89, lRecSize = 1139, lBufSize = 1522, pColumn = PRODHIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PRODHIS_idx};
        }
    }

    #endregion

}
