/*
 * Builds in-memory definitions of three database tables: for each table, its columns with their
 * byte positions in a record, its indexes, and a table record that ties the two together. Each
 * class does all its work in its constructor, which fills the column list first, then the index
 * list, then the table record that takes both lists. GetTableDefn then hands that table record to
 * callers. No state is shared between the classes, and no database connection is opened here.
 */
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Defines a 69-column table with three non-unique indexes. Nothing is loaded lazily, so a new
    /// instance is complete as soon as its constructor returns.
    /// </summary>
    public class HISTORY_AR_GLOBAL_TEMP3
    {
            /// <summary>
            /// Column definitions in siColId order, from 1 to 69. The table record built in the
            /// constructor takes this list as pColumn.
            /// </summary>
            public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP3_col { get; set; }
            /// <summary>
            /// Index definitions whose siColIdxId arrays refer to columns by their siColId values,
            /// not by list position.
            /// </summary>
            public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP3_idx { get; set; }
            /// <summary>
            /// The table record assembled last in the constructor. It is what GetTableDefn returns.
            /// </summary>
            public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP3_tab { get; set; }
            /// <summary>
            /// Returns the table record built by the constructor. It is not rebuilt from the col
            /// and idx properties if either of them is reassigned later.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn() { return this.HISTORY_AR_GLOBAL_TEMP3_tab; }
            /// <summary>
            /// The lists must be filled before the table record is created, because its initializer
            /// reads the col and idx properties at that moment and would otherwise store null.
            /// </summary>
            public HISTORY_AR_GLOBAL_TEMP3()
            {
                // Each column's lEndPos equals lBegPos plus lMaxLen, and the next column starts
                // two bytes after that end. For example, History spans 0 to 8 and HistoryType
                // starts at 10. siType 2 and 12 columns always take 8 bytes whatever their lPrec.
                // siType 96 and 1 columns take lPrec+1 bytes, so Producer with lPrec 10 spans 80
                // to 91. Any column added or resized must shift every later lBegPos and lEndPos
                // and the table's lRecSize.
                this.HISTORY_AR_GLOBAL_TEMP3_col = new List<stHdrOO4Ocol> 
                {
    new stHdrOO4Ocol {siColId=1, szName="History", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=2, szName="HistoryType", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=3, szName="OrigRecNo", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=4, szName="Type", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=5, szName="Id", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=6, szName="Treatment", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=7, szName="ModifiedDate", siType=12, lPrec=1, lBegPos=60, lEndPos=68, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=8, szName="TreatmentDate", siType=12, lPrec=1, lBegPos=70, lEndPos=78, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=9, szName="Producer", siType=96, lPrec=10, lBegPos=80, lEndPos=91, lMaxLen=11}, 
    new stHdrOO4Ocol {siColId=10, szName="Procedure", siType=96, lPrec=7, lBegPos=93, lEndPos=101, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=11, szName="Patient", siType=2, lPrec=10, lBegPos=103, lEndPos=111, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=12, szName="Family", siType=2, lPrec=10, lBegPos=113, lEndPos=121, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=13, szName="Code", siType=96, lPrec=6, lBegPos=123, lEndPos=130, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=14, szName="Description", siType=1, lPrec=60, lBegPos=132, lEndPos=193, lMaxLen=61}, 
    new stHdrOO4Ocol {siColId=15, szName="Company1", siType=96, lPrec=6, lBegPos=195, lEndPos=202, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=16, szName="ReportDepartment", siType=96, lPrec=6, lBegPos=204, lEndPos=211, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=17, szName="ReportDiscipline", siType=96, lPrec=15, lBegPos=213, lEndPos=229, lMaxLen=16}, 
    new stHdrOO4Ocol {siColId=18, szName="ReportProcedure", siType=96, lPrec=7, lBegPos=231, lEndPos=239, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=19, szName="ReportPractice", siType=2, lPrec=5, lBegPos=241, lEndPos=249, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=20, szName="ReportClaimDoctor", siType=96, lPrec=10, lBegPos=251, lEndPos=262, lMaxLen=11}, 
    new stHdrOO4Ocol {siColId=21, szName="ReportLocation", siType=96, lPrec=6, lBegPos=264, lEndPos=271, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=22, szName="ReportEntryUser", siType=2, lPrec=10, lBegPos=273, lEndPos=281, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=23, szName="ReportAppUser", siType=2, lPrec=10, lBegPos=283, lEndPos=291, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=24, szName="ReportCustom1", siType=96, lPrec=6, lBegPos=293, lEndPos=300, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=25, szName="ReportCustom2", siType=96, lPrec=6, lBegPos=302, lEndPos=309, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=26, szName="ReportProducer", siType=96, lPrec=10, lBegPos=311, lEndPos=322, lMaxLen=11}, 
    new stHdrOO4Ocol {siColId=27, szName="ReportTypeCode", siType=96, lPrec=1, lBegPos=324, lEndPos=326, lMaxLen=2}, 
    new stHdrOO4Ocol {siColId=28, szName="ReportPGroup", siType=96, lPrec=6, lBegPos=328, lEndPos=335, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=29, szName="ReportYear", siType=2, lPrec=10, lBegPos=337, lEndPos=345, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=30, szName="ReportCustomCode1", siType=96, lPrec=6, lBegPos=347, lEndPos=354, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=31, szName="ReportCustomCode2", siType=96, lPrec=6, lBegPos=356, lEndPos=363, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=32, szName="ReportCustomCode3", siType=96, lPrec=6, lBegPos=365, lEndPos=372, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=33, szName="ReportCustomCode4", siType=96, lPrec=6, lBegPos=374, lEndPos=381, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=34, szName="ReportCustomCode5", siType=96, lPrec=6, lBegPos=383, lEndPos=390, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=35, szName="ReportCustomCode6", siType=96, lPrec=6, lBegPos=392, lEndPos=399, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=36, szName="ReportCustomCode7", siType=96, lPrec=6, lBegPos=401, lEndPos=408, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=37, szName="ReportCustomCode8", siType=96, lPrec=6, lBegPos=410, lEndPos=417, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=38, szName="ReportCustomCode9", siType=96, lPrec=6, lBegPos=419, lEndPos=426, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=39, szName="ReportCustomCode10", siType=96, lPrec=6, lBegPos=428, lEndPos=435, lMaxLen=7}, 
    new stHdrOO4Ocol {siColId=40, szName="ReportGroupBy1", siType=2, lPrec=0, lBegPos=437, lEndPos=445, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=41, szName="ReportGroupBy1Description", siType=96, lPrec=23, lBegPos=447, lEndPos=471, lMaxLen=24}, 
    new stHdrOO4Ocol {siColId=42, szName="ReportGroupBy2", siType=2, lPrec=0, lBegPos=473, lEndPos=481, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=43, szName="ReportGroupBy2Description", siType=96, lPrec=23, lBegPos=483, lEndPos=507, lMaxLen=24}, 
    new stHdrOO4Ocol {siColId=44, szName="ReportFromDate", siType=12, lPrec=1, lBegPos=509, lEndPos=517, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=45, szName="ReportToDate", siType=12, lPrec=1, lBegPos=519, lEndPos=527, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=46, szName="ReportIsDetailed", siType=2, lPrec=0, lBegPos=529, lEndPos=537, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=47, szName="ReportIncludeUnallocated", siType=2, lPrec=0, lBegPos=539, lEndPos=547, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=48, szName="ReportHistoryTypeDescription", siType=96, lPrec=30, lBegPos=549, lEndPos=580, lMaxLen=31}, 
    new stHdrOO4Ocol {siColId=49, szName="ReportOldTotal", siType=2, lPrec=0, lBegPos=582, lEndPos=590, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=50, szName="ReportTotal", siType=2, lPrec=0, lBegPos=592, lEndPos=600, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=51, szName="ReportTotalChange", siType=2, lPrec=0, lBegPos=602, lEndPos=610, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=52, szName="ReportOldInsTotal", siType=2, lPrec=0, lBegPos=612, lEndPos=620, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=53, szName="ReportInsTotal", siType=2, lPrec=0, lBegPos=622, lEndPos=630, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=54, szName="ReportInsTotalChange", siType=2, lPrec=0, lBegPos=632, lEndPos=640, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=55, szName="ReportOldPayed", siType=2, lPrec=0, lBegPos=642, lEndPos=650, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=56, szName="ReportPayed", siType=2, lPrec=0, lBegPos=652, lEndPos=660, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=57, szName="ReportPayedChange", siType=2, lPrec=0, lBegPos=662, lEndPos=670, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=58, szName="ReportOldInsPayed", siType=2, lPrec=0, lBegPos=672, lEndPos=680, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=59, szName="ReportInsPayed", siType=2, lPrec=0, lBegPos=682, lEndPos=690, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=60, szName="ReportInsPayedChange", siType=2, lPrec=0, lBegPos=692, lEndPos=700, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=61, szName="ReportOldPtAdj", siType=2, lPrec=0, lBegPos=702, lEndPos=710, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=62, szName="ReportPtAdj", siType=2, lPrec=0, lBegPos=712, lEndPos=720, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=63, szName="ReportPtAdjChange", siType=2, lPrec=0, lBegPos=722, lEndPos=730, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=64, szName="ReportOldInsAdj", siType=2, lPrec=0, lBegPos=732, lEndPos=740, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=65, szName="ReportInsAdj", siType=2, lPrec=0, lBegPos=742, lEndPos=750, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=66, szName="ReportInsAdjChange", siType=2, lPrec=0, lBegPos=752, lEndPos=760, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=67, szName="ReportOldInsTransfer", siType=2, lPrec=0, lBegPos=762, lEndPos=770, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=68, szName="ReportInsTransfer", siType=2, lPrec=0, lBegPos=772, lEndPos=780, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=69, szName="ReportInsTransferChange", siType=2, lPrec=0, lBegPos=782, lEndPos=790, lMaxLen=8}
                };
                // Built as a local list and assigned to the property only once all three entries
                // have been added.
                List<stHdrOO4Oindex> localIndex = new List<stHdrOO4Oindex>();
                // Single-field key on column 1, History. siPrimary and siUnique are both 0, so
                // this index allows duplicate keys and is not the primary one.
                localIndex.Add(new stHdrOO4Oindex { szTableName = "HISTORY_AR_GLOBAL_TEMP3", siIdxId = 1, szName = "HISTORY_AR_GLOBAL_TEMP3_IDX1", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} });
                // Single-field key on column 3, OrigRecNo. Here lKeyLen matches that column's
                // lPrec of 10.
                localIndex.Add(new stHdrOO4Oindex { szTableName = "HISTORY_AR_GLOBAL_TEMP3", siIdxId = 2, szName = "HISTORY_AR_GLOBAL_TEMP3_IDX2", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {3} });
                // Three-field key on columns 2, 3 and 4 (HistoryType, OrigRecNo and Type).
                // siFldsInKey must equal the length of siColIdxId. lKeyLen is 30, which is 10 per
                // key field as in the other entries, not the sum of the columns' lPrec values
                // (5+10+5=20).
                localIndex.Add(new stHdrOO4Oindex { szTableName = "HISTORY_AR_GLOBAL_TEMP3", siIdxId = 3, szName = "HISTORY_AR_GLOBAL_TEMP3_IDX3", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] {2, 3, 4} });
                this.HISTORY_AR_GLOBAL_TEMP3_idx = localIndex;
                // siNumCol and siNumIdx must match the list counts, 69 and 3. lRecSize is the last
                // column's lEndPos plus 2: 790+2=792. siPrimaryIdx is 0 even though no index here
                // is primary, so it alone does not signal whether a primary index exists.
                this.HISTORY_AR_GLOBAL_TEMP3_tab = new stHdrOO4Otbl { szTableName = "HISTORY_AR_GLOBAL_TEMP3", siNumCol = 69, lRecSize = 792, lBufSize = 1082, pColumn = HISTORY_AR_GLOBAL_TEMP3_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = HISTORY_AR_GLOBAL_TEMP3_idx };
            }
    }
}

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Defines a one-column table with no indexes, laid out the same way as the first column of
    /// HISTORY_AR_GLOBAL_TEMP3.
    /// </summary>
    public class HISTORY_AR_GLOBAL_TEMP4
    {
            /// <summary>
            /// Holds the single History column.
            /// </summary>
            public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP4_col { get; set; }
            /// <summary>
            /// Never assigned by the constructor, so it stays null after construction.
            /// </summary>
            public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP4_idx { get; set; }
            /// <summary>
            /// The table record built in the constructor and returned by GetTableDefn.
            /// </summary>
            public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP4_tab { get; set; }
            /// <summary>
            /// Returns the record built in the constructor, whose pIndex is null.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn() { return this.HISTORY_AR_GLOBAL_TEMP4_tab; }
            public HISTORY_AR_GLOBAL_TEMP4()
            {
                // History spans bytes 0 to 8, with the same siType, lPrec and width as column 1 of
                // HISTORY_AR_GLOBAL_TEMP3.
                this.HISTORY_AR_GLOBAL_TEMP4_col = new List<stHdrOO4Ocol> 
                {
    new stHdrOO4Ocol {siColId=1, szName="History", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}
                };
                // lRecSize and lBufSize are both 10, the single column's lEndPos of 8 plus 2.
                // siNumIdx is 0 and pIndex is null, so callers reading indexes must handle a null
                // list here rather than an empty one.
                this.HISTORY_AR_GLOBAL_TEMP4_tab = new stHdrOO4Otbl { szTableName = "HISTORY_AR_GLOBAL_TEMP4", siNumCol = 1, lRecSize = 10, lBufSize = 10, pColumn = HISTORY_AR_GLOBAL_TEMP4_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null };
            }
    }
}

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Defines a 19-column table whose only index is a unique primary key on its last column, Id.
    /// </summary>
    public class HIT_PQRI_LOG
    {
            /// <summary>
            /// Column definitions in siColId order, from 1 to 19.
            /// </summary>
            public List<stHdrOO4Ocol> HIT_PQRI_LOG_col { get; set; }
            /// <summary>
            /// Holds the single primary-key index built in the constructor.
            /// </summary>
            public List<stHdrOO4Oindex> HIT_PQRI_LOG_idx { get; set; }
            public stHdrOO4Otbl HIT_PQRI_LOG_tab { get; set; }
            /// <summary>
            /// Returns the table record, which links both lists.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn() { return this.HIT_PQRI_LOG_tab; }
            /// <summary>
            /// Builds the columns, then the index, then the table record. This order is required
            /// because the record reads both list properties when it is created.
            /// </summary>
            public HIT_PQRI_LOG()
            {
                // Uses the same layout rule as the other tables, with two bytes between one
                // column's lEndPos and the next column's lBegPos. RegistryName, with lPrec 100,
                // spans 66 to 167 (lMaxLen 101), so RegistryId starts at 169. Columns 13 to 19 are
                // all siType 2 at 8 bytes each.
                this.HIT_PQRI_LOG_col = new List<stHdrOO4Ocol> 
                {
    new stHdrOO4Ocol {siColId=1, szName="IsTest", siType=2, lPrec=5, lBegPos=0, lEndPos=8, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=2, szName="Provider", siType=96, lPrec=10, lBegPos=10, lEndPos=21, lMaxLen=11}, 
    new stHdrOO4Ocol {siColId=3, szName="MeasureName", siType=96, lPrec=30, lBegPos=23, lEndPos=54, lMaxLen=31}, 
    new stHdrOO4Ocol {siColId=4, szName="LogDateTime", siType=12, lPrec=1, lBegPos=56, lEndPos=64, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=5, szName="RegistryName", siType=96, lPrec=100, lBegPos=66, lEndPos=167, lMaxLen=101}, 
    new stHdrOO4Ocol {siColId=6, szName="RegistryId", siType=96, lPrec=9, lBegPos=169, lEndPos=179, lMaxLen=10}, 
    new stHdrOO4Ocol {siColId=7, szName="SubmissionMethod", siType=96, lPrec=1, lBegPos=181, lEndPos=183, lMaxLen=2}, 
    new stHdrOO4Ocol {siColId=8, szName="NPI", siType=96, lPrec=10, lBegPos=185, lEndPos=196, lMaxLen=11}, 
    new stHdrOO4Ocol {siColId=9, szName="TIN", siType=96, lPrec=9, lBegPos=198, lEndPos=208, lMaxLen=10}, 
    new stHdrOO4Ocol {siColId=10, szName="EncounterFromDate", siType=12, lPrec=1, lBegPos=210, lEndPos=218, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=11, szName="EncounterToDate", siType=12, lPrec=1, lBegPos=220, lEndPos=228, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=12, szName="PQRIMeasureNo", siType=96, lPrec=4, lBegPos=230, lEndPos=235, lMaxLen=5}, 
    new stHdrOO4Ocol {siColId=13, szName="EligibleInstances", siType=2, lPrec=10, lBegPos=237, lEndPos=245, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=14, szName="MetInstances", siType=2, lPrec=10, lBegPos=247, lEndPos=255, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=15, szName="ExcludedInstances", siType=2, lPrec=10, lBegPos=257, lEndPos=265, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=16, szName="NotMetInstances", siType=2, lPrec=10, lBegPos=267, lEndPos=275, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=17, szName="Submit", siType=2, lPrec=5, lBegPos=277, lEndPos=285, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=18, szName="SubmitFileResult", siType=2, lPrec=5, lBegPos=287, lEndPos=295, lMaxLen=8}, 
    new stHdrOO4Ocol {siColId=19, szName="Id", siType=2, lPrec=10, lBegPos=297, lEndPos=305, lMaxLen=8}
                };
                // Built as a local list and assigned to the property once its single entry is
                // added.
                List<stHdrOO4Oindex> localIndex = new List<stHdrOO4Oindex>();
                // Unlike the other tables' indexes, siPrimary and siUnique are both 1 here, so
                // duplicate Id values are not allowed. siColIdxId {19} refers to column Id by its
                // siColId. lKeyLen 10 matches that column's lPrec.
                localIndex.Add(new stHdrOO4Oindex { szTableName = "HIT_PQRI_LOG", siIdxId = 1, szName = "HIT_PQRI_LOG_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {19} });
                this.HIT_PQRI_LOG_idx = localIndex;
                // lRecSize is Id's lEndPos of 305 plus 2, giving 307. siNumCol 19 and siNumIdx 1
                // must match the list counts. siPrimaryIdx is 0, as in the tables that have no
                // primary index.
                this.HIT_PQRI_LOG_tab = new stHdrOO4Otbl { szTableName = "HIT_PQRI_LOG", siNumCol = 19, lRecSize = 307, lBufSize = 370, pColumn = HIT_PQRI_LOG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = HIT_PQRI_LOG_idx };
            }
    }
}
