/*
 * Describes the fixed layout of the GLOBAL_TEMP_ALLOC4 table as in-memory metadata: 75 column
 * descriptors, one index descriptor and a table header that ties them together. Everything is
 * built once in the constructor from literal values, and nothing is read from a database or
 * computed. The table header holds references to the same column and index lists exposed by the
 * public properties. GetTableDefn returns that header to callers. Byte offsets, record size and
 * counts are all written out by hand, so they agree only as long as the literals are kept
 * consistent with one another.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Each instance builds its own lists and descriptor objects, so two instances never share a
    /// descriptor.
    /// </summary>
    public class GLOBAL_TEMP_ALLOC4
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 to 75; each column's lBegPos is two past the
        /// previous column's lEndPos, e.g. AllocatH ends at 8 and PayType begins at 10.
        /// </summary>
        public List<stHdrOO4Ocol> GLOBAL_TEMP_ALLOC4_col { get; set; }
        /// <summary>
        /// Index descriptors, whose siColIdxId entries are siColId numbers from the column list.
        /// </summary>
        public List<stHdrOO4Oindex> GLOBAL_TEMP_ALLOC4_idx { get; set; }
        /// <summary>
        /// Table header whose pColumn and pIndex refer to the list objects the column and index
        /// properties held when the constructor ran.
        /// </summary>
        public stHdrOO4Otbl GLOBAL_TEMP_ALLOC4_tab { get; set; }

        /// <summary>
        /// Returns whatever header the property holds at call time; because the setter is public,
        /// this is the last value assigned, which may be null if a caller assigned null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return GLOBAL_TEMP_ALLOC4_tab;
        }

        /// <summary>
        /// Columns are built first, then indexes, then the header, because the header's initializer
        /// reads both list properties and would capture null if it ran earlier.
        /// </summary>
        public GLOBAL_TEMP_ALLOC4()
        {
            // Columns with siType 2 or 12 span 8 bytes (lEndPos = lBegPos + 8) whatever their
            // lPrec; siType 96 columns span lMaxLen bytes, one more than lPrec, e.g. Discipline
            // runs from 190 to 206 with lPrec 15 and lMaxLen 16. Inserting or widening a column
            // therefore shifts the lBegPos and lEndPos of every later column, and the header's
            // record size too.
            GLOBAL_TEMP_ALLOC4_col = new List<stHdrOO4Ocol>()
           {
                new stHdrOO4Ocol(){siColId=1,szName="AllocatH",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=2,szName="PayType",siType=2,lPrec=5L,lBegPos=10L,lEndPos=18L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=3,szName="TrxType",siType=2,lPrec=5L,lBegPos=20L,lEndPos=28L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=4,szName="TrxId",siType=2,lPrec=10L,lBegPos=30L,lEndPos=38L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=5,szName="TrxTreatment",siType=2,lPrec=5L,lBegPos=40L,lEndPos=48L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=6,szName="Amount",siType=2,lPrec=0L,lBegPos=50L,lEndPos=58L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=7,szName="AllocateLink",siType=2,lPrec=10L,lBegPos=60L,lEndPos=68L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=8,szName="TxHistoryId",siType=2,lPrec=10L,lBegPos=70L,lEndPos=78L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=9,szName="PmtHistoryId",siType=2,lPrec=10L,lBegPos=80L,lEndPos=88L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=10,szName="OrigRecNo",siType=2,lPrec=10L,lBegPos=90L,lEndPos=98L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=11,szName="History",siType=2,lPrec=10L,lBegPos=100L,lEndPos=108L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=12,szName="HistoryType",siType=2,lPrec=5L,lBegPos=110L,lEndPos=118L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=13,szName="Patient",siType=2,lPrec=10L,lBegPos=120L,lEndPos=128L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=14,szName="TxModifiedDate",siType=12,lPrec=1L,lBegPos=130L,lEndPos=138L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=15,szName="Payed",siType=2,lPrec=0L,lBegPos=140L,lEndPos=148L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=16,szName="InsPayed",siType=2,lPrec=0L,lBegPos=150L,lEndPos=158L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=17,szName="PtAdj",siType=2,lPrec=0L,lBegPos=160L,lEndPos=168L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=18,szName="InsAdj",siType=2,lPrec=0L,lBegPos=170L,lEndPos=178L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=19,szName="InsTransfer",siType=2,lPrec=0L,lBegPos=180L,lEndPos=188L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=20,szName="Discipline",siType=96,lPrec=15L,lBegPos=190L,lEndPos=206L,lMaxLen=16L},
                new stHdrOO4Ocol(){siColId=21,szName="Procedure",siType=96,lPrec=7L,lBegPos=208L,lEndPos=216L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=22,szName="Practice",siType=2,lPrec=5L,lBegPos=218L,lEndPos=226L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=23,szName="ClaimDoctor",siType=96,lPrec=10L,lBegPos=228L,lEndPos=239L,lMaxLen=11L},
                new stHdrOO4Ocol(){siColId=24,szName="Location",siType=96,lPrec=6L,lBegPos=241L,lEndPos=248L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=25,szName="EntryUser",siType=2,lPrec=10L,lBegPos=250L,lEndPos=258L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=26,szName="AppUser",siType=2,lPrec=10L,lBegPos=260L,lEndPos=268L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=27,szName="Custom1",siType=96,lPrec=6L,lBegPos=270L,lEndPos=277L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=28,szName="Custom2",siType=96,lPrec=6L,lBegPos=279L,lEndPos=286L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=29,szName="Producer",siType=96,lPrec=10L,lBegPos=288L,lEndPos=299L,lMaxLen=11L},
                new stHdrOO4Ocol(){siColId=30,szName="TypeCode",siType=96,lPrec=1L,lBegPos=301L,lEndPos=303L,lMaxLen=2L},
                new stHdrOO4Ocol(){siColId=31,szName="PGroup",siType=96,lPrec=6L,lBegPos=305L,lEndPos=312L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=32,szName="Year",siType=2,lPrec=10L,lBegPos=314L,lEndPos=322L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=33,szName="CustomCode1",siType=96,lPrec=6L,lBegPos=324L,lEndPos=331L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=34,szName="CustomCode2",siType=96,lPrec=6L,lBegPos=333L,lEndPos=340L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=35,szName="CustomCode3",siType=96,lPrec=6L,lBegPos=342L,lEndPos=349L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=36,szName="CustomCode4",siType=96,lPrec=6L,lBegPos=351L,lEndPos=358L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=37,szName="CustomCode5",siType=96,lPrec=6L,lBegPos=360L,lEndPos=367L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=38,szName="CustomCode6",siType=96,lPrec=6L,lBegPos=369L,lEndPos=376L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=39,szName="CustomCode7",siType=96,lPrec=6L,lBegPos=378L,lEndPos=385L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=40,szName="CustomCode8",siType=96,lPrec=6L,lBegPos=387L,lEndPos=394L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=41,szName="CustomCode9",siType=96,lPrec=6L,lBegPos=396L,lEndPos=403L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=42,szName="CustomCode10",siType=96,lPrec=6L,lBegPos=405L,lEndPos=412L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=43,szName="Department",siType=96,lPrec=6L,lBegPos=414L,lEndPos=421L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=44,szName="HistoryTypeDescription",siType=96,lPrec=30L,lBegPos=423L,lEndPos=454L,lMaxLen=31L},
                new stHdrOO4Ocol(){siColId=45,szName="GroupBy1",siType=2,lPrec=0L,lBegPos=456L,lEndPos=464L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=46,szName="GroupBy2",siType=2,lPrec=0L,lBegPos=466L,lEndPos=474L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=47,szName="PreviousHistory",siType=2,lPrec=10L,lBegPos=476L,lEndPos=484L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=48,szName="PreviousDiscipline",siType=96,lPrec=15L,lBegPos=486L,lEndPos=502L,lMaxLen=16L},
                new stHdrOO4Ocol(){siColId=49,szName="PreviousProcedure",siType=96,lPrec=7L,lBegPos=504L,lEndPos=512L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=50,szName="PreviousPractice",siType=2,lPrec=5L,lBegPos=514L,lEndPos=522L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=51,szName="PreviousClaimDoctor",siType=96,lPrec=10L,lBegPos=524L,lEndPos=535L,lMaxLen=11L},
                new stHdrOO4Ocol(){siColId=52,szName="PreviousLocation",siType=96,lPrec=6L,lBegPos=537L,lEndPos=544L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=53,szName="PreviousEntryUser",siType=2,lPrec=10L,lBegPos=546L,lEndPos=554L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=54,szName="PreviousAppUser",siType=2,lPrec=10L,lBegPos=556L,lEndPos=564L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=55,szName="PreviousCustom1",siType=96,lPrec=6L,lBegPos=566L,lEndPos=573L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=56,szName="PreviousCustom2",siType=96,lPrec=6L,lBegPos=575L,lEndPos=582L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=57,szName="PreviousProducer",siType=96,lPrec=10L,lBegPos=584L,lEndPos=595L,lMaxLen=11L},
                new stHdrOO4Ocol(){siColId=58,szName="PreviousTypeCode",siType=96,lPrec=1L,lBegPos=597L,lEndPos=599L,lMaxLen=2L},
                new stHdrOO4Ocol(){siColId=59,szName="PreviousPGroup",siType=96,lPrec=6L,lBegPos=601L,lEndPos=608L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=60,szName="PreviousYear",siType=2,lPrec=10L,lBegPos=610L,lEndPos=618L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=61,szName="PreviousCustomCode1",siType=96,lPrec=6L,lBegPos=620L,lEndPos=627L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=62,szName="PreviousCustomCode2",siType=96,lPrec=6L,lBegPos=629L,lEndPos=636L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=63,szName="PreviousCustomCode3",siType=96,lPrec=6L,lBegPos=638L,lEndPos=645L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=64,szName="PreviousCustomCode4",siType=96,lPrec=6L,lBegPos=647L,lEndPos=654L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=65,szName="PreviousCustomCode5",siType=96,lPrec=6L,lBegPos=656L,lEndPos=663L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=66,szName="PreviousCustomCode6",siType=96,lPrec=6L,lBegPos=665L,lEndPos=672L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=67,szName="PreviousCustomCode7",siType=96,lPrec=6L,lBegPos=674L,lEndPos=681L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=68,szName="PreviousCustomCode8",siType=96,lPrec=6L,lBegPos=683L,lEndPos=690L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=69,szName="PreviousCustomCode9",siType=96,lPrec=6L,lBegPos=692L,lEndPos=699L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=70,szName="PreviousCustomCode10",siType=96,lPrec=6L,lBegPos=701L,lEndPos=708L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=71,szName="PreviousDepartment",siType=96,lPrec=6L,lBegPos=710L,lEndPos=717L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=72,szName="GroupBy1Value",siType=96,lPrec=30L,lBegPos=719L,lEndPos=750L,lMaxLen=31L},
                new stHdrOO4Ocol(){siColId=73,szName="GroupBy2Value",siType=96,lPrec=30L,lBegPos=752L,lEndPos=783L,lMaxLen=31L},
                new stHdrOO4Ocol(){siColId=74,szName="PreviousGroupBy1Value",siType=96,lPrec=30L,lBegPos=785L,lEndPos=816L,lMaxLen=31L},
                new stHdrOO4Ocol(){siColId=75,szName="PreviousGroupBy2Value",siType=96,lPrec=30L,lBegPos=818L,lEndPos=849L,lMaxLen=31L},
           };

            // A single non-unique, non-primary index with one key column: siColIdxId {10} names
            // siColId 10, OrigRecNo, and lKeyLen 10 equals that column's lPrec.
            GLOBAL_TEMP_ALLOC4_idx = new List<stHdrOO4Oindex>()
            {

                new stHdrOO4Oindex(){szTableName="GLOBAL_TEMP_ALLOC4",siIdxId=1,szName="GLOBAL_TEMP_ALLOC4_IDX1",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10L,siColIdxId=new short[]{10} }

            };

            // siNumCol 75 and siNumIdx 1 are literals that match the list counts, and lRecSize 851
            // is the last column's lEndPos (849) plus the two-byte gap used between columns.
            // pColumn and pIndex receive references rather than copies, so items added to the
            // lists later show up in this header, but the counts and sizes stay as written unless
            // they are edited by hand.
            GLOBAL_TEMP_ALLOC4_tab = new stHdrOO4Otbl()
            {
                szTableName = "GLOBAL_TEMP_ALLOC4",
                siNumCol = 75,
                lRecSize = 851L,
                lBufSize = 1142L,
                pColumn = GLOBAL_TEMP_ALLOC4_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = GLOBAL_TEMP_ALLOC4_idx,
            };

        }
    }
}
