/*
 * Builds an in-memory schema description of the HISTORY_AR_GLOBAL_TEMP3 table, covering its 69
 * columns, two non-unique indexes and a table header, for use by the dbCheck709 code. All of the
 * work happens in the constructor, which fills the column list, then the index list, then the
 * table header. The header stores references to both lists rather than copies. GetTableDefn only
 * hands back that header, so a caller gets the whole schema by constructing the class and reading
 * that one object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// HISTORY_AR_GLOBAL_TEMP3 Definitions
    /// </summary>
    public class HISTORY_AR_GLOBAL_TEMP3
    {

     

        /// <summary>
        /// Holds the columns in siColId order, 1 to 69 with no gaps. Each column's bytes run from
        /// lBegPos to lEndPos = lBegPos + lMaxLen, and the next column starts two bytes later. For
        /// example, History spans 0..8 and HistoryType starts at 10. Producer starts at 80, has
        /// lMaxLen 11 and ends at 91, so Procedure starts at 93. Inserting or resizing a column
        /// means shifting every later lBegPos and lEndPos and the header's lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP3_col { get; set; }
        /// <summary>
        /// Holds the index definitions. Each index's siColIdxId entries refer to siColId values of
        /// columns in the column list, not to positions in that list.
        /// </summary>
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP3_idx { get; set; }
        /// <summary>
        /// The header's pColumn and pIndex point at the same list objects as the two properties
        /// above. Adding to or editing those lists is therefore visible through the header.
        /// Assigning a new list to a property leaves the header pointing at the old one. lRecSize
        /// 792 is the last column's lEndPos 790 plus 2, matching the two-byte step between columns.
        /// siNumCol 69 and siNumIdx 2 have to be kept equal to the list counts by hand.
        /// </summary>
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP3_tab { get; set; }


        /// <summary>
        /// Returns the header built by the constructor, the same instance on every call, so changes
        /// a caller makes to it are seen by later callers. It returns null only if the property has
        /// been set to null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.HISTORY_AR_GLOBAL_TEMP3_tab;
        }

        /// <summary>
        /// The order of the steps matters. The header copies the current values of the column and
        /// index properties when it is created, so building it before the lists would leave pColumn
        /// and pIndex null. Within the column list, every siType 2 or 12 column has lMaxLen 8
        /// whatever its lPrec. Every siType 96 or 1 column has lMaxLen = lPrec + 1. For example,
        /// Description has lPrec 60 and lMaxLen 61, and ReportTypeCode has lPrec 1 and lMaxLen 2.
        /// </summary>
        public HISTORY_AR_GLOBAL_TEMP3()
        {

       
            // *****  COLUMNS *****

            this.HISTORY_AR_GLOBAL_TEMP3_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1,szName="History",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol {siColId=2,szName="HistoryType",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol {siColId=3,szName="OrigRecNo",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol {siColId=4,szName="Type",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol {siColId=5,szName="Id",siType=2,lPrec=10,lBegPos=40,lEndPos=48,lMaxLen=8},
                new stHdrOO4Ocol {siColId=6,szName="Treatment",siType=2,lPrec=5,lBegPos=50,lEndPos=58,lMaxLen=8},
                new stHdrOO4Ocol {siColId=7,szName="ModifiedDate",siType=12,lPrec=1,lBegPos=60,lEndPos=68,lMaxLen=8},
                new stHdrOO4Ocol {siColId=8,szName="TreatmentDate",siType=12,lPrec=1,lBegPos=70,lEndPos=78,lMaxLen=8},
                new stHdrOO4Ocol {siColId=9,szName="Producer",siType=96,lPrec=10,lBegPos=80,lEndPos=91,lMaxLen=11},
                new stHdrOO4Ocol {siColId=10,szName="Procedure",siType=96,lPrec=7,lBegPos=93,lEndPos=101,lMaxLen=8},
                new stHdrOO4Ocol {siColId=11,szName="Patient",siType=2,lPrec=10,lBegPos=103,lEndPos=111,lMaxLen=8},
                new stHdrOO4Ocol {siColId=12,szName="Family",siType=2,lPrec=10,lBegPos=113,lEndPos=121,lMaxLen=8},
                new stHdrOO4Ocol {siColId=13,szName="Code",siType=96,lPrec=6,lBegPos=123,lEndPos=130,lMaxLen=7},
                new stHdrOO4Ocol {siColId=14,szName="Description",siType=1,lPrec=60,lBegPos=132,lEndPos=193,lMaxLen=61},
                new stHdrOO4Ocol {siColId=15,szName="Company1",siType=96,lPrec=6,lBegPos=195,lEndPos=202,lMaxLen=7},
                new stHdrOO4Ocol {siColId=16,szName="ReportDepartment",siType=96,lPrec=6,lBegPos=204,lEndPos=211,lMaxLen=7},
                new stHdrOO4Ocol {siColId=17,szName="ReportDiscipline",siType=96,lPrec=15,lBegPos=213,lEndPos=229,lMaxLen=16},
                new stHdrOO4Ocol {siColId=18,szName="ReportProcedure",siType=96,lPrec=7,lBegPos=231,lEndPos=239,lMaxLen=8},
                new stHdrOO4Ocol {siColId=19,szName="ReportPractice",siType=2,lPrec=5,lBegPos=241,lEndPos=249,lMaxLen=8},
                new stHdrOO4Ocol {siColId=20,szName="ReportClaimDoctor",siType=96,lPrec=10,lBegPos=251,lEndPos=262,lMaxLen=11},
                new stHdrOO4Ocol {siColId=21,szName="ReportLocation",siType=96,lPrec=6,lBegPos=264,lEndPos=271,lMaxLen=7},
                new stHdrOO4Ocol {siColId=22,szName="ReportEntryUser",siType=2,lPrec=10,lBegPos=273,lEndPos=281,lMaxLen=8},
                new stHdrOO4Ocol {siColId=23,szName="ReportAppUser",siType=2,lPrec=10,lBegPos=283,lEndPos=291,lMaxLen=8},
                new stHdrOO4Ocol {siColId=24,szName="ReportCustom1",siType=96,lPrec=6,lBegPos=293,lEndPos=300,lMaxLen=7},
                new stHdrOO4Ocol {siColId=25,szName="ReportCustom2",siType=96,lPrec=6,lBegPos=302,lEndPos=309,lMaxLen=7},
                new stHdrOO4Ocol {siColId=26,szName="ReportProducer",siType=96,lPrec=10,lBegPos=311,lEndPos=322,lMaxLen=11},
                new stHdrOO4Ocol {siColId=27,szName="ReportTypeCode",siType=96,lPrec=1,lBegPos=324,lEndPos=326,lMaxLen=2},
                new stHdrOO4Ocol {siColId=28,szName="ReportPGroup",siType=96,lPrec=6,lBegPos=328,lEndPos=335,lMaxLen=7},
                new stHdrOO4Ocol {siColId=29,szName="ReportYear",siType=2,lPrec=10,lBegPos=337,lEndPos=345,lMaxLen=8},
                new stHdrOO4Ocol {siColId=30,szName="ReportCustomCode1",siType=96,lPrec=6,lBegPos=347,lEndPos=354,lMaxLen=7},
                new stHdrOO4Ocol {siColId=31,szName="ReportCustomCode2",siType=96,lPrec=6,lBegPos=356,lEndPos=363,lMaxLen=7},
                new stHdrOO4Ocol {siColId=32,szName="ReportCustomCode3",siType=96,lPrec=6,lBegPos=365,lEndPos=372,lMaxLen=7},
                new stHdrOO4Ocol {siColId=33,szName="ReportCustomCode4",siType=96,lPrec=6,lBegPos=374,lEndPos=381,lMaxLen=7},
                new stHdrOO4Ocol {siColId=34,szName="ReportCustomCode5",siType=96,lPrec=6,lBegPos=383,lEndPos=390,lMaxLen=7},
                new stHdrOO4Ocol {siColId=35,szName="ReportCustomCode6",siType=96,lPrec=6,lBegPos=392,lEndPos=399,lMaxLen=7},
                new stHdrOO4Ocol {siColId=36,szName="ReportCustomCode7",siType=96,lPrec=6,lBegPos=401,lEndPos=408,lMaxLen=7},
                new stHdrOO4Ocol {siColId=37,szName="ReportCustomCode8",siType=96,lPrec=6,lBegPos=410,lEndPos=417,lMaxLen=7},
                new stHdrOO4Ocol {siColId=38,szName="ReportCustomCode9",siType=96,lPrec=6,lBegPos=419,lEndPos=426,lMaxLen=7},
                new stHdrOO4Ocol {siColId=39,szName="ReportCustomCode10",siType=96,lPrec=6,lBegPos=428,lEndPos=435,lMaxLen=7},
                new stHdrOO4Ocol {siColId=40,szName="ReportGroupBy1",siType=2,lPrec=0,lBegPos=437,lEndPos=445,lMaxLen=8},
                new stHdrOO4Ocol {siColId=41,szName="ReportGroupBy1Description",siType=96,lPrec=23,lBegPos=447,lEndPos=471,lMaxLen=24},
                new stHdrOO4Ocol {siColId=42,szName="ReportGroupBy2",siType=2,lPrec=0,lBegPos=473,lEndPos=481,lMaxLen=8},
                new stHdrOO4Ocol {siColId=43,szName="ReportGroupBy2Description",siType=96,lPrec=23,lBegPos=483,lEndPos=507,lMaxLen=24},
                new stHdrOO4Ocol {siColId=44,szName="ReportFromDate",siType=12,lPrec=1,lBegPos=509,lEndPos=517,lMaxLen=8},
                new stHdrOO4Ocol {siColId=45,szName="ReportToDate",siType=12,lPrec=1,lBegPos=519,lEndPos=527,lMaxLen=8},
                new stHdrOO4Ocol {siColId=46,szName="ReportIsDetailed",siType=2,lPrec=0,lBegPos=529,lEndPos=537,lMaxLen=8},
                new stHdrOO4Ocol {siColId=47,szName="ReportIncludeUnallocated",siType=2,lPrec=0,lBegPos=539,lEndPos=547,lMaxLen=8},
                new stHdrOO4Ocol {siColId=48,szName="ReportHistoryTypeDescription",siType=96,lPrec=30,lBegPos=549,lEndPos=580,lMaxLen=31},
                new stHdrOO4Ocol {siColId=49,szName="ReportOldTotal",siType=2,lPrec=0,lBegPos=582,lEndPos=590,lMaxLen=8},
                new stHdrOO4Ocol {siColId=50,szName="ReportTotal",siType=2,lPrec=0,lBegPos=592,lEndPos=600,lMaxLen=8},
                new stHdrOO4Ocol {siColId=51,szName="ReportTotalChange",siType=2,lPrec=0,lBegPos=602,lEndPos=610,lMaxLen=8},
                new stHdrOO4Ocol {siColId=52,szName="ReportOldInsTotal",siType=2,lPrec=0,lBegPos=612,lEndPos=620,lMaxLen=8},
                new stHdrOO4Ocol {siColId=53,szName="ReportInsTotal",siType=2,lPrec=0,lBegPos=622,lEndPos=630,lMaxLen=8},
                new stHdrOO4Ocol {siColId=54,szName="ReportInsTotalChange",siType=2,lPrec=0,lBegPos=632,lEndPos=640,lMaxLen=8},
                new stHdrOO4Ocol {siColId=55,szName="ReportOldPayed",siType=2,lPrec=0,lBegPos=642,lEndPos=650,lMaxLen=8},
                new stHdrOO4Ocol {siColId=56,szName="ReportPayed",siType=2,lPrec=0,lBegPos=652,lEndPos=660,lMaxLen=8},
                new stHdrOO4Ocol {siColId=57,szName="ReportPayedChange",siType=2,lPrec=0,lBegPos=662,lEndPos=670,lMaxLen=8},
                new stHdrOO4Ocol {siColId=58,szName="ReportOldInsPayed",siType=2,lPrec=0,lBegPos=672,lEndPos=680,lMaxLen=8},
                new stHdrOO4Ocol {siColId=59,szName="ReportInsPayed",siType=2,lPrec=0,lBegPos=682,lEndPos=690,lMaxLen=8},
                new stHdrOO4Ocol {siColId=60,szName="ReportInsPayedChange",siType=2,lPrec=0,lBegPos=692,lEndPos=700,lMaxLen=8},
                new stHdrOO4Ocol {siColId=61,szName="ReportOldPtAdj",siType=2,lPrec=0,lBegPos=702,lEndPos=710,lMaxLen=8},
                new stHdrOO4Ocol {siColId=62,szName="ReportPtAdj",siType=2,lPrec=0,lBegPos=712,lEndPos=720,lMaxLen=8},
                new stHdrOO4Ocol {siColId=63,szName="ReportPtAdjChange",siType=2,lPrec=0,lBegPos=722,lEndPos=730,lMaxLen=8},
                new stHdrOO4Ocol {siColId=64,szName="ReportOldInsAdj",siType=2,lPrec=0,lBegPos=732,lEndPos=740,lMaxLen=8},
                new stHdrOO4Ocol {siColId=65,szName="ReportInsAdj",siType=2,lPrec=0,lBegPos=742,lEndPos=750,lMaxLen=8},
                new stHdrOO4Ocol {siColId=66,szName="ReportInsAdjChange",siType=2,lPrec=0,lBegPos=752,lEndPos=760,lMaxLen=8},
                new stHdrOO4Ocol {siColId=67,szName="ReportOldInsTransfer",siType=2,lPrec=0,lBegPos=762,lEndPos=770,lMaxLen=8},
                new stHdrOO4Ocol {siColId=68,szName="ReportInsTransfer",siType=2,lPrec=0,lBegPos=772,lEndPos=780,lMaxLen=8},
                new stHdrOO4Ocol {siColId=69,szName="ReportInsTransferChange",siType=2,lPrec=0,lBegPos=782,lEndPos=790,lMaxLen=8}
            };

            // *****  INDICES *****


            this.HISTORY_AR_GLOBAL_TEMP3_idx = new List<stHdrOO4Oindex>();
            // The first index keys on siColId 1, the History column. It is neither primary nor
            // unique, so duplicate History values are allowed. lKeyLen 10 for one key field
            // follows the same 10-bytes-per-field ratio as the second index.
            this.HISTORY_AR_GLOBAL_TEMP3_idx.Add( new stHdrOO4Oindex() { szTableName = "HISTORY_AR_GLOBAL_TEMP3",siIdxId = 1,szName = "HISTORY_AR_GLOBAL_TEMP3_IDX1",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{  1} } );
            // The second index keys on siColId 3, 2 and 4 in that order, which are OrigRecNo,
            // HistoryType and Type. The key therefore sorts by OrigRecNo first. lKeyLen 30 equals
            // 3 fields times 10, and siFldsInKey 3 must match the array length. Neither index sets
            // siPrimary, yet the header still gives siPrimaryIdx 0.
            this.HISTORY_AR_GLOBAL_TEMP3_idx.Add( new stHdrOO4Oindex() { szTableName = "HISTORY_AR_GLOBAL_TEMP3",siIdxId = 2,szName = "HISTORY_AR_GLOBAL_TEMP3_IDX2",siPrimary = 0,siUnique = 0,siFldsInKey = 3,lKeyLen = 30,siColIdxId = new short[]{  3,  2,  4} } );

            // ***** TABLE DEFN *****

            this.HISTORY_AR_GLOBAL_TEMP3_tab = new stHdrOO4Otbl()
            {
                szTableName = "HISTORY_AR_GLOBAL_TEMP3",
                siNumCol = 69,
                lRecSize = 792,
                lBufSize = 1082,
                pColumn = this.HISTORY_AR_GLOBAL_TEMP3_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.HISTORY_AR_GLOBAL_TEMP3_idx
            };
        }
    }
}
