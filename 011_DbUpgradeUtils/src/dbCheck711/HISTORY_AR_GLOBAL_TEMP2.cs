/*
 * Holds the fixed layout of one table as data: a list of 181 column descriptors, a list of two
 * index descriptors, and a table header that points at both lists. Everything is built from
 * literals in the constructor and exposed through three public properties, with GetTableDefn
 * returning the header. Column positions are packed back to back with a two-position gap, so the
 * header's record size is the last column's end plus 2. Indexes refer to columns by siColId rather
 * than by list position. No count, offset or size is computed at run time, so every edit must keep
 * these literals consistent by hand.
 */
using System;
using System.Windows.Forms;
using System.IO.Compression;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Describes one table, and every value comes from the constructor's literals. No member here
    /// reads, checks or recalculates them, so agreement between the column list, the index list and
    /// the header's counts and sizes rests only on those literals. Each construction builds new
    /// copies of all 181 column objects, both index objects and the header, so separate instances
    /// do not share lists. Callers construct the object and then read either the properties or
    /// GetTableDefn; no other call order is required.
    /// </summary>
    public class HISTORY_AR_GLOBAL_TEMP2
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 181, so an entry's position in the list
        /// is its siColId minus one. Index descriptors name columns by siColId, so reordering or
        /// renumbering entries here must be matched in every siColIdxId array. The setter is public
        /// and the list can be replaced after construction. The header built in the constructor
        /// received the list that was stored here at that time, through its pColumn member.
        /// </summary>
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP2_col { get; set; }
        /// <summary>
        /// Two index descriptors, numbered 1 and 2 by siIdxId in list order. Neither has siPrimary
        /// or siUnique set. Each siColIdxId array lists siColId values in key order, and its length
        /// equals that index's siFldsInKey (1 and 3). The setter is public; the header's pIndex was
        /// taken from this property during construction.
        /// </summary>
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP2_idx { get; set; }
        /// <summary>
        /// Table header that combines the table name, the column and index counts, the record and
        /// buffer sizes, and the column and index lists. It is assigned as the constructor's final
        /// step. GetTableDefn returns whatever this property currently holds, so assigning a new
        /// value here changes what later GetTableDefn calls return.
        /// </summary>
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP2_tab { get; set; }

        /// <summary>
        /// Returns the value stored in HISTORY_AR_GLOBAL_TEMP2_tab, with no validation or
        /// rebuilding. After construction this is the header made at the end of the constructor,
        /// whose pColumn and pIndex were assigned from the two list properties. If a caller later
        /// sets the property to null, this method returns null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Reads the property rather than building a new header, so repeated calls return the
            // same stored value until someone reassigns the property.
            return HISTORY_AR_GLOBAL_TEMP2_tab;
        }

        /// <summary>
        /// Builds the definition in a fixed order: the column list is stored first, then the index
        /// list, and the header last. The header's initializer reads both list properties, so
        /// building it earlier would leave pColumn and pIndex null. The constructor takes no
        /// arguments and reads nothing external, so every instance describes the same 181-column,
        /// two-index layout. It cannot fail on input; the only work is allocating the descriptor
        /// objects.
        /// </summary>
        public HISTORY_AR_GLOBAL_TEMP2()
        {
            // Column descriptors are listed in siColId order. Every siType 2 and siType 12 column
            // has lMaxLen 8. For siType 96 and siType 1 columns, lMaxLen is lPrec plus one: Status
            // has lPrec 6 and lMaxLen 7, and Description has lPrec 60 and lMaxLen 61. On siType 2
            // columns lPrec is 0, 5 or 10 and does not change lMaxLen, and siType 12 columns all
            // have lPrec 1. The only siType 1 columns are Policy1, Policy2, Policy3 and
            // Description.
            List<stHdrOO4Ocol> columns = new List<stHdrOO4Ocol>(){
new stHdrOO4Ocol{
    // Positions are packed in list order. Each lEndPos equals lBegPos plus lMaxLen, and the next
    // column's lBegPos is that lEndPos plus 2. Here History runs from 0 to 8, so HistoryType
    // starts at 10. Further on, Status runs from 70 to 77 (width 7), so EDI starts at 79 and ends
    // at 95 (width 16). Inserting, removing or resizing any column therefore shifts lBegPos and
    // lEndPos for every later column, and the header's lRecSize with them. In the first insurance
    // group Deduct1 comes before Assign1, while groups 2 and 3 list Assign before Deduct, so
    // offsets within the groups do not line up field for field.
    siColId          =      1,
    szName           = "History",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =      0,
    lEndPos          =      8,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =      2,
    szName           = "HistoryType",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =     10,
    lEndPos          =     18,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =      3,
    szName           = "Type",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =     20,
    lEndPos          =     28,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =      4,
    szName           = "Id",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =     30,
    lEndPos          =     38,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =      5,
    szName           = "Treatment",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =     40,
    lEndPos          =     48,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =      6,
    szName           = "Patient",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =     50,
    lEndPos          =     58,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =      7,
    szName           = "Family",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =     60,
    lEndPos          =     68,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =      8,
    szName           = "Status",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =     70,
    lEndPos          =     77,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =      9,
    szName           = "EDI",
    siType           =     96,
    lPrec            =     15,
    lBegPos          =     79,
    lEndPos          =     95,
    lMaxLen          =     16
},
new stHdrOO4Ocol{
    siColId          =     10,
    szName           = "EDIStatus",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =     97,
    lEndPos          =    105,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     11,
    szName           = "Date",
    siType           =     12,
    lPrec            =      1,
    lBegPos          =    107,
    lEndPos          =    115,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     12,
    szName           = "SubmitDate",
    siType           =     12,
    lPrec            =      1,
    lBegPos          =    117,
    lEndPos          =    125,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     13,
    szName           = "ClaimDoctor",
    siType           =     96,
    lPrec            =     10,
    lBegPos          =    127,
    lEndPos          =    138,
    lMaxLen          =     11
},
new stHdrOO4Ocol{
    siColId          =     14,
    szName           = "Submitted",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =    140,
    lEndPos          =    148,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     15,
    szName           = "TreatmentDate",
    siType           =     12,
    lPrec            =      1,
    lBegPos          =    150,
    lEndPos          =    158,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     16,
    szName           = "CreationDate",
    siType           =     12,
    lPrec            =      1,
    lBegPos          =    160,
    lEndPos          =    168,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     17,
    szName           = "Procedure",
    siType           =     96,
    lPrec            =      7,
    lBegPos          =    170,
    lEndPos          =    178,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     18,
    szName           = "Code",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =    180,
    lEndPos          =    187,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =     19,
    szName           = "Site",
    siType           =     96,
    lPrec            =      3,
    lBegPos          =    189,
    lEndPos          =    193,
    lMaxLen          =      4
},
new stHdrOO4Ocol{
    siColId          =     20,
    szName           = "Surface",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =    195,
    lEndPos          =    202,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =     21,
    szName           = "Unit",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    204,
    lEndPos          =    212,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     22,
    szName           = "Producer",
    siType           =     96,
    lPrec            =     10,
    lBegPos          =    214,
    lEndPos          =    225,
    lMaxLen          =     11
},
new stHdrOO4Ocol{
    siColId          =     23,
    szName           = "Total",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    227,
    lEndPos          =    235,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     24,
    szName           = "InsTotal",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    237,
    lEndPos          =    245,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     25,
    szName           = "Company1",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =    247,
    lEndPos          =    254,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =     26,
    szName           = "Policy1",
    siType           =      1,
    lPrec            =     20,
    lBegPos          =    256,
    lEndPos          =    277,
    lMaxLen          =     21
},
new stHdrOO4Ocol{
    siColId          =     27,
    szName           = "Category1",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =    279,
    lEndPos          =    286,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =     28,
    szName           = "Item1",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =    288,
    lEndPos          =    296,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     29,
    szName           = "Deduct1",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    298,
    lEndPos          =    306,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     30,
    szName           = "Assign1",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =    308,
    lEndPos          =    316,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     31,
    szName           = "Eligible1",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    318,
    lEndPos          =    326,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     32,
    szName           = "Pct1",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    328,
    lEndPos          =    336,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     33,
    szName           = "Amount1",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    338,
    lEndPos          =    346,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     34,
    szName           = "InsPayed1",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    348,
    lEndPos          =    356,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     35,
    szName           = "InsAdj1",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    358,
    lEndPos          =    366,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     36,
    szName           = "Company2",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =    368,
    lEndPos          =    375,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =     37,
    szName           = "Policy2",
    siType           =      1,
    lPrec            =     20,
    lBegPos          =    377,
    lEndPos          =    398,
    lMaxLen          =     21
},
new stHdrOO4Ocol{
    siColId          =     38,
    szName           = "Category2",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =    400,
    lEndPos          =    407,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =     39,
    szName           = "Item2",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =    409,
    lEndPos          =    417,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     40,
    szName           = "Assign2",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =    419,
    lEndPos          =    427,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     41,
    szName           = "Deduct2",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    429,
    lEndPos          =    437,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     42,
    szName           = "Eligible2",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    439,
    lEndPos          =    447,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     43,
    szName           = "Pct2",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    449,
    lEndPos          =    457,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     44,
    szName           = "Amount2",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    459,
    lEndPos          =    467,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     45,
    szName           = "InsPayed2",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    469,
    lEndPos          =    477,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     46,
    szName           = "InsAdj2",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    479,
    lEndPos          =    487,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     47,
    szName           = "Company3",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =    489,
    lEndPos          =    496,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =     48,
    szName           = "Policy3",
    siType           =      1,
    lPrec            =     20,
    lBegPos          =    498,
    lEndPos          =    519,
    lMaxLen          =     21
},
new stHdrOO4Ocol{
    siColId          =     49,
    szName           = "Category3",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =    521,
    lEndPos          =    528,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =     50,
    szName           = "Item3",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =    530,
    lEndPos          =    538,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     51,
    szName           = "Assign3",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =    540,
    lEndPos          =    548,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     52,
    szName           = "Deduct3",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    550,
    lEndPos          =    558,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     53,
    szName           = "Eligible3",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    560,
    lEndPos          =    568,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     54,
    szName           = "Pct3",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    570,
    lEndPos          =    578,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     55,
    szName           = "Amount3",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    580,
    lEndPos          =    588,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     56,
    szName           = "InsPayed3",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    590,
    lEndPos          =    598,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     57,
    szName           = "InsAdj3",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    600,
    lEndPos          =    608,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     58,
    szName           = "Description",
    siType           =      1,
    lPrec            =     60,
    lBegPos          =    610,
    lEndPos          =    671,
    lMaxLen          =     61
},
new stHdrOO4Ocol{
    siColId          =     59,
    szName           = "Deleted",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =    673,
    lEndPos          =    681,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     60,
    szName           = "Bank",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =    683,
    lEndPos          =    690,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =     61,
    szName           = "Payed",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    692,
    lEndPos          =    700,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     62,
    szName           = "InsPayed",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    702,
    lEndPos          =    710,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     63,
    szName           = "PtAdj",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    712,
    lEndPos          =    720,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     64,
    szName           = "InsAdj",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    722,
    lEndPos          =    730,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     65,
    szName           = "EstimateF",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =    732,
    lEndPos          =    740,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     66,
    szName           = "Additional",
    siType           =     96,
    lPrec            =      7,
    lBegPos          =    742,
    lEndPos          =    750,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     67,
    szName           = "TxStatus",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =    752,
    lEndPos          =    759,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =     68,
    szName           = "User",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =    761,
    lEndPos          =    769,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     69,
    szName           = "PtWriteOff",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    771,
    lEndPos          =    779,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     70,
    szName           = "PolicyId1",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =    781,
    lEndPos          =    789,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     71,
    szName           = "PolicyId2",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =    791,
    lEndPos          =    799,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     72,
    szName           = "PolicyId3",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =    801,
    lEndPos          =    809,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     73,
    szName           = "InsStatus1",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =    811,
    lEndPos          =    819,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     74,
    szName           = "InsStatus2",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =    821,
    lEndPos          =    829,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     75,
    szName           = "InsStatus3",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =    831,
    lEndPos          =    839,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     76,
    szName           = "IsBankDeposit",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =    841,
    lEndPos          =    849,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     77,
    szName           = "ChartTrx",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =    851,
    lEndPos          =    859,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     78,
    szName           = "PlanTotal",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =    861,
    lEndPos          =    869,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     79,
    szName           = "Phase",
    siType           =     96,
    lPrec            =      2,
    lBegPos          =    871,
    lEndPos          =    874,
    lMaxLen          =      3
},
new stHdrOO4Ocol{
    siColId          =     80,
    szName           = "Seq",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =    876,
    lEndPos          =    884,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     81,
    szName           = "AppUser",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =    886,
    lEndPos          =    894,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     82,
    szName           = "AppDate",
    siType           =     12,
    lPrec            =      1,
    lBegPos          =    896,
    lEndPos          =    904,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     83,
    szName           = "Grading",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =    906,
    lEndPos          =    914,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     84,
    szName           = "Site2",
    siType           =     96,
    lPrec            =      3,
    lBegPos          =    916,
    lEndPos          =    920,
    lMaxLen          =      4
},
new stHdrOO4Ocol{
    siColId          =     85,
    szName           = "Custom1",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =    922,
    lEndPos          =    929,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =     86,
    szName           = "Custom2",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =    931,
    lEndPos          =    938,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =     87,
    szName           = "PayPlanId",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =    940,
    lEndPos          =    948,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     88,
    szName           = "Discipline",
    siType           =     96,
    lPrec            =     15,
    lBegPos          =    950,
    lEndPos          =    966,
    lMaxLen          =     16
},
new stHdrOO4Ocol{
    siColId          =     89,
    szName           = "DiscountedPmtId",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =    968,
    lEndPos          =    976,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     90,
    szName           = "Location",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =    978,
    lEndPos          =    985,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =     91,
    szName           = "OrigAssign1",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =    987,
    lEndPos          =    995,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     92,
    szName           = "OrigAssign2",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =    997,
    lEndPos          =   1005,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     93,
    szName           = "OrigAssign3",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =   1007,
    lEndPos          =   1015,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     94,
    szName           = "InDispute",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =   1017,
    lEndPos          =   1025,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     95,
    szName           = "DisputeDate",
    siType           =     12,
    lPrec            =      1,
    lBegPos          =   1027,
    lEndPos          =   1035,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     96,
    szName           = "DeletionDate",
    siType           =     12,
    lPrec            =      1,
    lBegPos          =   1037,
    lEndPos          =   1045,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     97,
    szName           = "EDIPat",
    siType           =     96,
    lPrec            =     15,
    lBegPos          =   1047,
    lEndPos          =   1063,
    lMaxLen          =     16
},
new stHdrOO4Ocol{
    siColId          =     98,
    szName           = "EDIPatStatus",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =   1065,
    lEndPos          =   1073,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =     99,
    szName           = "InsTransfer1",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1075,
    lEndPos          =   1083,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    100,
    szName           = "InsTransfer2",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1085,
    lEndPos          =   1093,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    101,
    szName           = "InsTransfer3",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1095,
    lEndPos          =   1103,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    102,
    szName           = "InsTransfer",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1105,
    lEndPos          =   1113,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    103,
    szName           = "InsPmtId",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =   1115,
    lEndPos          =   1123,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    104,
    szName           = "StationId",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =   1125,
    lEndPos          =   1133,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    105,
    szName           = "Practice",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =   1135,
    lEndPos          =   1143,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    106,
    szName           = "Suspended",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =   1145,
    lEndPos          =   1153,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    107,
    szName           = "DelAppUser",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =   1155,
    lEndPos          =   1163,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    108,
    szName           = "DelAppDate",
    siType           =     12,
    lPrec            =      1,
    lBegPos          =   1165,
    lEndPos          =   1173,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    109,
    szName           = "OrthoStatus",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =   1175,
    lEndPos          =   1183,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    110,
    szName           = "CvgType",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =   1185,
    lEndPos          =   1193,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    111,
    szName           = "ModifiedDate",
    siType           =     12,
    lPrec            =      1,
    lBegPos          =   1195,
    lEndPos          =   1203,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    112,
    szName           = "OrigClaimDate",
    siType           =     12,
    lPrec            =      1,
    lBegPos          =   1205,
    lEndPos          =   1213,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    113,
    szName           = "SubmitMode",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =   1215,
    lEndPos          =   1223,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    114,
    szName           = "Custom3",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1225,
    lEndPos          =   1232,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    115,
    szName           = "Custom4",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1234,
    lEndPos          =   1241,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    116,
    szName           = "CorrespondCode",
    siType           =     96,
    lPrec            =      7,
    lBegPos          =   1243,
    lEndPos          =   1251,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    117,
    szName           = "InsCvgType1",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =   1253,
    lEndPos          =   1261,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    118,
    szName           = "InsCvgType2",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =   1263,
    lEndPos          =   1271,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    119,
    szName           = "InsCvgType3",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =   1273,
    lEndPos          =   1281,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    120,
    szName           = "OrigRecNo",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =   1283,
    lEndPos          =   1291,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    121,
    szName           = "EntryUser",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =   1293,
    lEndPos          =   1301,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    122,
    szName           = "PlanInProcTotal",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1303,
    lEndPos          =   1311,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    123,
    szName           = "TrxDep",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =   1313,
    lEndPos          =   1321,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    124,
    szName           = "CustomaryTotal",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1323,
    lEndPos          =   1331,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    125,
    szName           = "TaxRate",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1333,
    lEndPos          =   1341,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    126,
    szName           = "TaxAmount",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1343,
    lEndPos          =   1351,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    127,
    szName           = "ReportPeriod",
    siType           =     96,
    lPrec            =     11,
    lBegPos          =   1353,
    lEndPos          =   1365,
    lMaxLen          =     12
},
new stHdrOO4Ocol{
    siColId          =    128,
    szName           = "Department",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1367,
    lEndPos          =   1374,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    129,
    szName           = "Producer_TypeCode",
    siType           =     96,
    lPrec            =      1,
    lBegPos          =   1376,
    lEndPos          =   1378,
    lMaxLen          =      2
},
new stHdrOO4Ocol{
    siColId          =    130,
    szName           = "Producer_PGroup",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1380,
    lEndPos          =   1387,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    131,
    szName           = "Producer_Year",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =   1389,
    lEndPos          =   1397,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    132,
    szName           = "Patient_CustomCode1",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1399,
    lEndPos          =   1406,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    133,
    szName           = "Patient_CustomCode2",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1408,
    lEndPos          =   1415,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    134,
    szName           = "Patient_CustomCode3",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1417,
    lEndPos          =   1424,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    135,
    szName           = "Patient_CustomCode4",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1426,
    lEndPos          =   1433,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    136,
    szName           = "Patient_CustomCode5",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1435,
    lEndPos          =   1442,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    137,
    szName           = "Patient_CustomCode6",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1444,
    lEndPos          =   1451,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    138,
    szName           = "Patient_CustomCode7",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1453,
    lEndPos          =   1460,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    139,
    szName           = "Patient_CustomCode8",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1462,
    lEndPos          =   1469,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    140,
    szName           = "Patient_CustomCode9",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1471,
    lEndPos          =   1478,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    141,
    szName           = "Patient_CustomCode10",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1480,
    lEndPos          =   1487,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    142,
    szName           = "ReportGroupBy1",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1489,
    lEndPos          =   1497,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    143,
    szName           = "ReportGroupBy1Description",
    siType           =     96,
    lPrec            =     23,
    lBegPos          =   1499,
    lEndPos          =   1523,
    lMaxLen          =     24
},
new stHdrOO4Ocol{
    siColId          =    144,
    szName           = "ReportGroupBy2",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1525,
    lEndPos          =   1533,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    145,
    szName           = "ReportGroupBy2Description",
    siType           =     96,
    lPrec            =     23,
    lBegPos          =   1535,
    lEndPos          =   1559,
    lMaxLen          =     24
},
new stHdrOO4Ocol{
    siColId          =    146,
    szName           = "ReportFromDate",
    siType           =     12,
    lPrec            =      1,
    lBegPos          =   1561,
    lEndPos          =   1569,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    147,
    szName           = "ReportToDate",
    siType           =     12,
    lPrec            =      1,
    lBegPos          =   1571,
    lEndPos          =   1579,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    148,
    szName           = "ReportIsDetailed",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1581,
    lEndPos          =   1589,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    149,
    szName           = "ReportIncludeUnallocated",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1591,
    lEndPos          =   1599,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    150,
    szName           = "ReportHistoryTypeDescription",
    siType           =     96,
    lPrec            =     30,
    lBegPos          =   1601,
    lEndPos          =   1632,
    lMaxLen          =     31
},
new stHdrOO4Ocol{
    siColId          =    151,
    szName           = "ReportTotal",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1634,
    lEndPos          =   1642,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    152,
    szName           = "ReportInsTotal",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1644,
    lEndPos          =   1652,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    153,
    szName           = "ReportPayed",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1654,
    lEndPos          =   1662,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    154,
    szName           = "ReportInsPayed",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1664,
    lEndPos          =   1672,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    155,
    szName           = "ReportPtAdj",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1674,
    lEndPos          =   1682,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    156,
    szName           = "ReportInsAdj",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1684,
    lEndPos          =   1692,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    157,
    szName           = "ReportInsTransfer",
    siType           =      2,
    lPrec            =      0,
    lBegPos          =   1694,
    lEndPos          =   1702,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    158,
    szName           = "ReportDepartment",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1704,
    lEndPos          =   1711,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    159,
    szName           = "ReportDiscipline",
    siType           =     96,
    lPrec            =     15,
    lBegPos          =   1713,
    lEndPos          =   1729,
    lMaxLen          =     16
},
new stHdrOO4Ocol{
    siColId          =    160,
    szName           = "ReportProcedure",
    siType           =     96,
    lPrec            =      7,
    lBegPos          =   1731,
    lEndPos          =   1739,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    161,
    szName           = "ReportPractice",
    siType           =      2,
    lPrec            =      5,
    lBegPos          =   1741,
    lEndPos          =   1749,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    162,
    szName           = "ReportClaimDoctor",
    siType           =     96,
    lPrec            =     10,
    lBegPos          =   1751,
    lEndPos          =   1762,
    lMaxLen          =     11
},
new stHdrOO4Ocol{
    siColId          =    163,
    szName           = "ReportLocation",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1764,
    lEndPos          =   1771,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    164,
    szName           = "ReportEntryUser",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =   1773,
    lEndPos          =   1781,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    165,
    szName           = "ReportAppUser",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =   1783,
    lEndPos          =   1791,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    166,
    szName           = "ReportCustom1",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1793,
    lEndPos          =   1800,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    167,
    szName           = "ReportCustom2",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1802,
    lEndPos          =   1809,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    168,
    szName           = "ReportProducer",
    siType           =     96,
    lPrec            =     10,
    lBegPos          =   1811,
    lEndPos          =   1822,
    lMaxLen          =     11
},
new stHdrOO4Ocol{
    siColId          =    169,
    szName           = "ReportTypeCode",
    siType           =     96,
    lPrec            =      1,
    lBegPos          =   1824,
    lEndPos          =   1826,
    lMaxLen          =      2
},
new stHdrOO4Ocol{
    siColId          =    170,
    szName           = "ReportPGroup",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1828,
    lEndPos          =   1835,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    171,
    szName           = "ReportYear",
    siType           =      2,
    lPrec            =     10,
    lBegPos          =   1837,
    lEndPos          =   1845,
    lMaxLen          =      8
},
new stHdrOO4Ocol{
    siColId          =    172,
    szName           = "ReportCustomCode1",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1847,
    lEndPos          =   1854,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    173,
    szName           = "ReportCustomCode2",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1856,
    lEndPos          =   1863,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    174,
    szName           = "ReportCustomCode3",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1865,
    lEndPos          =   1872,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    175,
    szName           = "ReportCustomCode4",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1874,
    lEndPos          =   1881,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    176,
    szName           = "ReportCustomCode5",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1883,
    lEndPos          =   1890,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    177,
    szName           = "ReportCustomCode6",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1892,
    lEndPos          =   1899,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    178,
    szName           = "ReportCustomCode7",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1901,
    lEndPos          =   1908,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    179,
    szName           = "ReportCustomCode8",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1910,
    lEndPos          =   1917,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    180,
    szName           = "ReportCustomCode9",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1919,
    lEndPos          =   1926,
    lMaxLen          =      7
},
new stHdrOO4Ocol{
    siColId          =    181,
    szName           = "ReportCustomCode10",
    siType           =     96,
    lPrec            =      6,
    lBegPos          =   1928,
    lEndPos          =   1935,
    lMaxLen          =      7
}
};
            // The property now holds the finished list. The header created below takes its pColumn
            // from this property, so this assignment must come before the header is built.
            HISTORY_AR_GLOBAL_TEMP2_col = columns;

            // Index descriptors refer to columns by siColId. IDX1 keys on column 1 (History)
            // alone. IDX2 keys on column 120 (OrigRecNo), then 7 (Family), then 1 (History), in
            // that order. All three key columns have siType 2, lPrec 10 and lMaxLen 8, and lKeyLen
            // works out to 10 per key field in both indexes: 1 × 10 = 10 and 3 × 10 = 30. Nothing
            // here derives one field from another, so adding a key field means updating
            // siColIdxId, siFldsInKey and lKeyLen together.
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>(){
new stHdrOO4Oindex{
    // Each index descriptor repeats the table name that the header also carries in szTableName, so
    // renaming the table means changing both index entries and the header to keep them in step.
    // The index names are the table name followed by _IDX and the siIdxId number.
    szTableName      = "HISTORY_AR_GLOBAL_TEMP2",
    siIdxId          =      1,
    szName           = "HISTORY_AR_GLOBAL_TEMP2_IDX1",
    siPrimary        =      0,
    siUnique         =      0,
    siFldsInKey      =      1,
    lKeyLen          =     10,
    siColIdxId       = new short[]{     1  }
},
new stHdrOO4Oindex{
    szTableName      = "HISTORY_AR_GLOBAL_TEMP2",
    siIdxId          =      2,
    szName           = "HISTORY_AR_GLOBAL_TEMP2_IDX2",
    siPrimary        =      0,
    siUnique         =      0,
    siFldsInKey      =      3,
    lKeyLen          =     30,
    siColIdxId       = new short[]{   120,     7,     1  }
}

            };
            // Stored before the header is built, for the same reason as the column list: the
            // header's pIndex is read from this property.
            HISTORY_AR_GLOBAL_TEMP2_idx = indexes;

            // siNumCol and siNumIdx are literals, not list counts, and currently match the lists:
            // 181 column entries and 2 index entries. lRecSize follows the packed column layout:
            // the last column, ReportCustomCode10, runs from 1928 to 1935, and adding the
            // 2-position gap gives 1937. lBufSize is a separate literal that is not derived from
            // the columns anywhere in this code. Neither index has siPrimary set, and siPrimaryIdx
            // is 0. Any change to the column or index lists must be reflected in these literals by
            // hand.
            stHdrOO4Otbl aTable = new stHdrOO4Otbl()
            {
                szTableName = "HISTORY_AR_GLOBAL_TEMP2",
                siNumCol = 181,
                lRecSize = 1937,
                lBufSize = 2738,
                pColumn = HISTORY_AR_GLOBAL_TEMP2_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = HISTORY_AR_GLOBAL_TEMP2_idx,
            };
            // The header is set last. Once the constructor returns, GetTableDefn yields this
            // object, with pColumn and pIndex pointing at the lists built above.
            HISTORY_AR_GLOBAL_TEMP2_tab = aTable;
        }
    }
}
