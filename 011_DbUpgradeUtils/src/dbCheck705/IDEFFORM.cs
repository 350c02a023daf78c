/*
 * Builds fixed, in-memory schema descriptions for seven tables, one class per table. Each
 * constructor fills a column list with byte positions and lengths inside a record, and an index
 * list that names key columns by column id. It then builds a table header that points at both
 * lists and repeats their counts and the record size. The header is built last because it stores
 * references to the two lists, so they must already exist. GetTableDefn only returns that header;
 * nothing in these classes reads a database or checks the numbers, so counts and offsets are kept
 * consistent by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Descriptor for IDEFFORM: four columns and one two-column primary key, following the layout
    /// pattern that every class below repeats.
    /// </summary>
    public class IDEFFORM
    {
        /// <summary>
        /// Column entries in siColId order; each lBegPos is the previous lEndPos plus 2, and
        /// lEndPos is lBegPos plus lMaxLen, e.g. PatType ends at 0+7=7 and FormCode starts at 9.
        /// </summary>
        public List<stHdrOO4Ocol> IDEFFORM_col { get; set; }
        /// <summary>
        /// Index entries; their siColIdxId arrays hold siColId values from the column list, not
        /// zero-based list positions.
        /// </summary>
        public List<stHdrOO4Oindex> IDEFFORM_idx { get; set; }
        /// <summary>
        /// The header holds the same list objects as the two properties above, so changing an
        /// element through either is seen by both, but assigning a new list to a property leaves
        /// the header pointing at the old one.
        /// </summary>
        public stHdrOO4Otbl IDEFFORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        { return IDEFFORM_tab; }

        /// <summary>
        /// All setup runs eagerly here, so each new instance gets its own fresh lists and header.
        /// </summary>
        public IDEFFORM()
        {
            // Access and Order share type 2 and lMaxLen 8 but have lPrec 5 and 10, so for this
            // type lPrec is not derived from lMaxLen.
            IDEFFORM_col =
                   new List<stHdrOO4Ocol>() 
                   {new stHdrOO4Ocol { siColId = 1, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
new stHdrOO4Ocol { siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7},
new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 10, lBegPos = 28, lEndPos = 36, lMaxLen = 8}}; 

            IDEFFORM_idx = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of each key column's lMaxLen plus 2: PatType (7+2) plus FormCode
            // (7+2) gives 18.
            IDEFFORM_idx.Add(new stHdrOO4Oindex { szTableName = "IDEFFORM", siIdxId = 1, szName = "IDEFFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] {1, 2}});

            // lRecSize is the last lEndPos plus 2 (36+2=38); siNumCol and siNumIdx are written by
            // hand to match the list counts, and siPrimaryIdx 0 is the zero-based position of
            // IDEFFORM_PRIMARY in the index list.
            IDEFFORM_tab = 
            new stHdrOO4Otbl { szTableName = "IDEFFORM", siNumCol = 4, lRecSize = 38, lBufSize = 50, pColumn = IDEFFORM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = IDEFFORM_idx};
        }
    }

    /// <summary>
    /// Descriptor for IDLSCHH, the only table in this file with two indexes.
    /// </summary>
    public class IDLSCHH
    {
        public List<stHdrOO4Ocol> IDLSCHH_col { get; set; }
        public List<stHdrOO4Oindex> IDLSCHH_idx { get; set; }
        public stHdrOO4Otbl IDLSCHH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        { return IDLSCHH_tab; }

        public IDLSCHH()
        {
            // Seventeen columns laid out back to back with 2-byte gaps, e.g. IdlSchH 0..8 and Id
            // 10..18; the type 96 columns have lMaxLen 7 and the type 2 columns have 8.
            IDLSCHH_col =
                   new List<stHdrOO4Ocol>() 
                   {new stHdrOO4Ocol { siColId = 1, szName = "IdlSchH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 3, szName = "WschitemId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 4, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 5, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 6, szName = "Preferred", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7},
new stHdrOO4Ocol { siColId = 7, szName = "Restricted1", siType = 96, lPrec = 6, lBegPos = 59, lEndPos = 66, lMaxLen = 7},
new stHdrOO4Ocol { siColId = 8, szName = "Restricted2", siType = 96, lPrec = 6, lBegPos = 68, lEndPos = 75, lMaxLen = 7},
new stHdrOO4Ocol { siColId = 9, szName = "Restricted3", siType = 96, lPrec = 6, lBegPos = 77, lEndPos = 84, lMaxLen = 7},
new stHdrOO4Ocol { siColId = 10, szName = "Restricted4", siType = 96, lPrec = 6, lBegPos = 86, lEndPos = 93, lMaxLen = 7},
new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 12, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 13, szName = "Enforced", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 14, szName = "MaxWaitDays", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 15, szName = "HoldTime", siType = 2, lPrec = 10, lBegPos = 135, lEndPos = 143, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 16, szName = "ReleaseDays", siType = 2, lPrec = 5, lBegPos = 145, lEndPos = 153, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 17, szName = "ReleaseTime", siType = 2, lPrec = 10, lBegPos = 155, lEndPos = 163, lMaxLen = 8}}; 

            // Index id 1 is marked non-unique and keys on column 2 (Id), with key length 8+2=10.
            IDLSCHH_idx = new List<stHdrOO4Oindex>();
            IDLSCHH_idx.Add(new stHdrOO4Oindex { szTableName = "IDLSCHH", siIdxId = 1, szName = "IDLSCHH_IDEALSCH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}});
// The primary key is added second, which is why the header sets siPrimaryIdx to 1 rather than 0.
IDLSCHH_idx.Add(new stHdrOO4Oindex { szTableName = "IDLSCHH", siIdxId = 2, szName = "IDLSCHH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});

            // 165 is ReleaseTime's lEndPos 163 plus 2; reordering the index Add calls above would
            // require changing siPrimaryIdx as well.
            IDLSCHH_tab = 
            new stHdrOO4Otbl { szTableName = "IDLSCHH", siNumCol = 17, lRecSize = 165, lBufSize = 242, pColumn = IDLSCHH_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = IDLSCHH_idx};
        }
    }

    public class ILOG
    {
        public List<stHdrOO4Ocol> ILOG_col { get; set; }
        public List<stHdrOO4Oindex> ILOG_idx { get; set; }
        public stHdrOO4Otbl ILOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        { return ILOG_tab; }

        public ILOG()
        {
            // Type 1 columns have lMaxLen equal to lPrec plus 1 (UserName 100 to 101, Terminal 128
            // to 129) and still follow the plus-2 gap rule: Terminal starts at 141+2=143 and ends
            // at 143+129=272.
            ILOG_col =
                   new List<stHdrOO4Ocol>() 
                   {new stHdrOO4Ocol { siColId = 1, szName = "iLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 2, szName = "UserName", siType = 1, lPrec = 100, lBegPos = 10, lEndPos = 111, lMaxLen = 101},
new stHdrOO4Ocol { siColId = 3, szName = "Action", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 123, lEndPos = 131, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 5, szName = "Time", siType = 2, lPrec = 10, lBegPos = 133, lEndPos = 141, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 6, szName = "Terminal", siType = 1, lPrec = 128, lBegPos = 143, lEndPos = 272, lMaxLen = 129},
new stHdrOO4Ocol { siColId = 7, szName = "iUser", siType = 2, lPrec = 10, lBegPos = 274, lEndPos = 282, lMaxLen = 8}}; 

            ILOG_idx = new List<stHdrOO4Oindex>();
            // Single-column primary key on iLog, length 8+2=10.
            ILOG_idx.Add(new stHdrOO4Oindex { szTableName = "ILOG", siIdxId = 1, szName = "ILOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});

            // 284 is iUser's lEndPos 282 plus 2.
            ILOG_tab = 
            new stHdrOO4Otbl { szTableName = "ILOG", siNumCol = 7, lRecSize = 284, lBufSize = 306, pColumn = ILOG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ILOG_idx};
        }
    }

    public class IMPLNADD
    {
        public List<stHdrOO4Ocol> IMPLNADD_col { get; set; }
        public List<stHdrOO4Oindex> IMPLNADD_idx { get; set; }
        public stHdrOO4Otbl IMPLNADD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        { return IMPLNADD_tab; }

        public IMPLNADD()
        {
            // Eight type 1 columns with lPrec 255, each taking 256 bytes plus the 2-byte gap, so
            // each lBegPos advances by 258: 0, 258, 516 and so on up to 1806.
            IMPLNADD_col =
                   new List<stHdrOO4Ocol>() 
                   {new stHdrOO4Ocol { siColId = 1, szName = "DeviceId", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256},
new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 255, lBegPos = 258, lEndPos = 514, lMaxLen = 256},
new stHdrOO4Ocol { siColId = 3, szName = "BrandName", siType = 1, lPrec = 255, lBegPos = 516, lEndPos = 772, lMaxLen = 256},
new stHdrOO4Ocol { siColId = 4, szName = "VersionNumber", siType = 1, lPrec = 255, lBegPos = 774, lEndPos = 1030, lMaxLen = 256},
new stHdrOO4Ocol { siColId = 5, szName = "CompanyName", siType = 1, lPrec = 255, lBegPos = 1032, lEndPos = 1288, lMaxLen = 256},
new stHdrOO4Ocol { siColId = 6, szName = "MRISafetySts", siType = 1, lPrec = 255, lBegPos = 1290, lEndPos = 1546, lMaxLen = 256},
new stHdrOO4Ocol { siColId = 7, szName = "LabelContainsNRL", siType = 1, lPrec = 255, lBegPos = 1548, lEndPos = 1804, lMaxLen = 256},
new stHdrOO4Ocol { siColId = 8, szName = "LabelNoNRL", siType = 1, lPrec = 255, lBegPos = 1806, lEndPos = 2062, lMaxLen = 256}}; 

            IMPLNADD_idx = new List<stHdrOO4Oindex>();
            // The key is DeviceId, so lKeyLen is 256+2=258, the widest key in this file.
            IMPLNADD_idx.Add(new stHdrOO4Oindex { szTableName = "IMPLNADD", siIdxId = 1, szName = "IMPLNADD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId = new short[] {1}});

            // 2064 is 2062+2, which also equals eight 258-byte slots (8*258).
            IMPLNADD_tab = 
            new stHdrOO4Otbl { szTableName = "IMPLNADD", siNumCol = 8, lRecSize = 2064, lBufSize = 2078, pColumn = IMPLNADD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = IMPLNADD_idx};
        }
    }

    public class INDACC
    {
        public List<stHdrOO4Ocol> INDACC_col { get; set; }
        public List<stHdrOO4Oindex> INDACC_idx { get; set; }
        public stHdrOO4Otbl INDACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        { return INDACC_tab; }

        public INDACC()
        {
            INDACC_col =
                   new List<stHdrOO4Ocol>() 
                   {new stHdrOO4Ocol { siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 3, szName = "Show", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8}}; 

            INDACC_idx = new List<stHdrOO4Oindex>();
            // Composite key over Indicat and SLevel, each 8 bytes plus 2, giving 20.
            INDACC_idx.Add(new stHdrOO4Oindex { szTableName = "INDACC", siIdxId = 1, szName = "INDACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2}});

            // lRecSize 40 is Order's lEndPos 38 plus 2, following the same rules as IDEFFORM.
            INDACC_tab = 
            new stHdrOO4Otbl { szTableName = "INDACC", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = INDACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INDACC_idx};
        }
    }

    public class INDEVENT
    {
        public List<stHdrOO4Ocol> INDEVENT_col { get; set; }
        public List<stHdrOO4Oindex> INDEVENT_idx { get; set; }
        public stHdrOO4Otbl INDEVENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        { return INDEVENT_tab; }

        public INDEVENT()
        {
            INDEVENT_col =
                   new List<stHdrOO4Ocol>() 
                   {new stHdrOO4Ocol { siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 2, szName = "EventId", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8}}; 

            INDEVENT_idx = new List<stHdrOO4Oindex>();
            // Both columns form the key, so lKeyLen 20 equals the whole lRecSize of 20.
            INDEVENT_idx.Add(new stHdrOO4Oindex { szTableName = "INDEVENT", siIdxId = 1, szName = "INDEVENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2}});

            INDEVENT_tab = 
            new stHdrOO4Otbl { szTableName = "INDEVENT", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = INDEVENT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INDEVENT_idx};
        }
    }

    public class INDICAT
    {
        public List<stHdrOO4Ocol> INDICAT_col { get; set; }
        public List<stHdrOO4Oindex> INDICAT_idx { get; set; }
        public stHdrOO4Otbl INDICAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        { return INDICAT_tab; }

        public INDICAT()
        {
            // Thirteen columns that mix type 1 strings with lPrec 50 (lMaxLen 51) and 8-byte type
            // 2 values, e.g. Description spans 10..61, so IndicatorType starts at 63.
            INDICAT_col =
                   new List<stHdrOO4Ocol>() 
                   {new stHdrOO4Ocol { siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51},
new stHdrOO4Ocol { siColId = 3, szName = "IndicatorType", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 4, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 73, lEndPos = 124, lMaxLen = 51},
new stHdrOO4Ocol { siColId = 5, szName = "RefreshTime", siType = 2, lPrec = 10, lBegPos = 126, lEndPos = 134, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 6, szName = "PatientBased", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 7, szName = "TextColor", siType = 2, lPrec = 10, lBegPos = 146, lEndPos = 154, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 8, szName = "BackgroundColor", siType = 2, lPrec = 10, lBegPos = 156, lEndPos = 164, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 10, szName = "IsIntervention", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 11, szName = "DetailFunction", siType = 1, lPrec = 50, lBegPos = 186, lEndPos = 237, lMaxLen = 51},
new stHdrOO4Ocol { siColId = 12, szName = "EventInputData", siType = 2, lPrec = 5, lBegPos = 239, lEndPos = 247, lMaxLen = 8},
new stHdrOO4Ocol { siColId = 13, szName = "RefreshType", siType = 2, lPrec = 5, lBegPos = 249, lEndPos = 257, lMaxLen = 8}}; 

            INDICAT_idx = new List<stHdrOO4Oindex>();
            // The key is on Indicat only; INDACC and INDEVENT also start their keys with an
            // Indicat column of the same type and length, though nothing here links the tables.
            INDICAT_idx.Add(new stHdrOO4Oindex { szTableName = "INDICAT", siIdxId = 1, szName = "INDICAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});

            // 259 is RefreshType's lEndPos 257 plus 2, and siNumCol 13 matches the thirteen column
            // entries above.
            INDICAT_tab = 
            new stHdrOO4Otbl { szTableName = "INDICAT", siNumCol = 13, lRecSize = 259, lBufSize = 322, pColumn = INDICAT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INDICAT_idx};
        }
    }

}
