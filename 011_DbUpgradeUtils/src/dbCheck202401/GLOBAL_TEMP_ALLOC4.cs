/*
 * Builds, in memory, the definition of the GLOBAL_TEMP_ALLOC4 table from the shared stHdrOO4Ocol,
 * stHdrOO4Oindex and stHdrOO4Otbl types: 75 column entries, one index entry and a table header
 * that refers to both lists. All the work happens in the constructor, in a fixed order: columns,
 * then the index, then the header, because the header reads the two finished lists when it is
 * created. GetTableDefn returns that header. No value is read from a database or computed; every
 * position, length, type code and count is a literal, so editing one entry adjusts nothing else
 * and the related numbers must be changed together by hand.
 */
using System;
using System.Collections.Generic;
using static System.Net.Mime.MediaTypeNames;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Each instance builds and owns its own lists and header, and nothing is static, so two
    /// instances never share or see each other's entries. All three properties have public setters.
    /// Setting GLOBAL_TEMP_ALLOC4_col or GLOBAL_TEMP_ALLOC4_idx after construction does not change
    /// what the header's pColumn and pIndex were assigned, because those were set once when the
    /// header was created.
    /// </summary>
    public class GLOBAL_TEMP_ALLOC4
    {
        /// <summary>
        /// Column entries held in siColId order 1 to 75. The record is laid out as consecutive
        /// slots: for every entry, lEndPos minus lBegPos equals lMaxLen, and the next entry starts
        /// two positions after the previous lEndPos. For example, AllocatH spans 0 to 8 (length 8),
        /// so PayType begins at 10. ClaimDoctor spans 228 to 239 (length 11), so Location begins at
        /// 241.
        /// </summary>
        public List<stHdrOO4Ocol> GLOBAL_TEMP_ALLOC4_col { get; set; }
        /// <summary>
        /// Index entries for the table. Here the list holds one entry, which names a key column by
        /// its siColId.
        /// </summary>
        public List<stHdrOO4Oindex> GLOBAL_TEMP_ALLOC4_idx { get; set; }
        /// <summary>
        /// Header that ties the table name, the column and index counts, the record and buffer
        /// sizes and the two lists together. It is null until the constructor's last statement
        /// runs.
        /// </summary>
        public stHdrOO4Otbl GLOBAL_TEMP_ALLOC4_tab { get; set; }

        /// <summary>
        /// Returns whatever GLOBAL_TEMP_ALLOC4_tab currently holds. That is the header built by the
        /// constructor unless a caller has since set the property. Nothing is rebuilt or copied on
        /// each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return GLOBAL_TEMP_ALLOC4_tab; }

        /// <summary>
        /// The three assignments have to stay in this order. The header's initializer reads
        /// GLOBAL_TEMP_ALLOC4_col and GLOBAL_TEMP_ALLOC4_idx, and an auto-property that has not
        /// been assigned yet reads as null. If the header were built first, pColumn and pIndex
        /// would be stored as null even though the lists are filled afterwards.
        /// </summary>
        public GLOBAL_TEMP_ALLOC4()
        {
            // Two width rules hold for every entry in this list. Entries with siType 2 or 12 all
            // take lMaxLen 8 whatever their lPrec: OrigRecNo has lPrec 10, PayType 5, Amount 0 and
            // TxModifiedDate 1, and each is 8 wide. Entries with siType 96 take lMaxLen equal to
            // lPrec plus 1: Discipline with lPrec 15 gets 16, TypeCode with lPrec 1 gets 2, and
            // HistoryTypeDescription with lPrec 30 gets 31. Each lBegPos and lEndPos is written
            // out rather than derived from the previous entry. Inserting or widening a column
            // therefore means shifting every later pair by hand and raising lRecSize in the header
            // by the same amount.
            GLOBAL_TEMP_ALLOC4_col = new List<stHdrOO4Ocol>
            {
                    new stHdrOO4Ocol
                    {
                      // siColId values run from 1 to 75 with no gaps, so each one equals the
                      // entry's list position plus one. The index entry refers to a column by this
                      // number, not by name. Renumbering or reordering entries changes which
                      // column an index points at.
                      siColId=1,
            szName=	"AllocatH",
            siType=	2,
            lPrec=10,
            lBegPos=0,
            lEndPos=8,
            lMaxLen=8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=2,
                      szName =	"PayType",
                      siType =	2,
                      lPrec =	5,
                      lBegPos =	10,
                      lEndPos =	18,
                      lMaxLen =	8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=3,
                     szName = "TrxType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=4,
                      szName = "TrxId",
                     siType = 2,
                     lPrec = 10,
                     lBegPos = 30,
                     lEndPos = 38,
                     lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                     siColId=5,
            szName = "TrxTreatment",
            siType = 2,
            lPrec = 5,
            lBegPos = 40,
            lEndPos = 48,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=6,
            szName = "Amount",
            siType = 2,
            lPrec = 0,
            lBegPos = 50,
            lEndPos = 58,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=7,
            szName = "AllocateLink",
            siType = 2,
            lPrec = 10,
            lBegPos = 60,
            lEndPos = 68,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                        siColId=8,
            szName = "TxHistoryId",
            siType = 2,
            lPrec = 10,
            lBegPos = 70,
            lEndPos = 78,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                         siColId=9,
            szName = "PmtHistoryId",
            siType = 2,
            lPrec = 10,
            lBegPos = 80,
            lEndPos = 88,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=10,
            szName = "OrigRecNo",
            siType = 2,
            lPrec = 10,
            lBegPos = 90,
            lEndPos = 98,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=11,
            szName = "History",
            siType = 2,
            lPrec = 10,
            lBegPos = 100,
            lEndPos = 108,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                     siColId=12,
            szName = "HistoryType",
            siType = 2,
            lPrec = 5,
            lBegPos = 110,
            lEndPos = 118,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=13,
            szName = "Patient",
            siType = 2,
            lPrec = 10,
            lBegPos = 120,
            lEndPos = 128,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=14,
            szName = "TxModifiedDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 130,
            lEndPos = 138,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=15,
            szName = "Payed",
            siType = 2,
            lPrec = 0,
            lBegPos = 140,
            lEndPos = 148,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=16,
            szName = "InsPayed",
            siType = 2,
            lPrec = 0,
            lBegPos = 150,
            lEndPos = 158,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=17,
            szName = "PtAdj",
            siType = 2,
            lPrec = 0,
            lBegPos = 160,
            lEndPos = 168,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=18,
            szName = "InsAdj",
            siType = 2,
            lPrec = 0,
            lBegPos = 170,
            lEndPos = 178,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=19,
            szName = "InsTransfer",
            siType = 2,
            lPrec = 0,
            lBegPos = 180,
            lEndPos = 188,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=20,
            szName = "Discipline",
            siType = 96,
            lPrec = 15,
            lBegPos = 190,
            lEndPos = 206,
            lMaxLen = 16

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=21,
            szName = "Procedure",
            siType = 96,
            lPrec = 7,
            lBegPos = 208,
            lEndPos = 216,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                        siColId=22,
            szName = "Practice",
            siType = 2,
            lPrec = 5,
            lBegPos = 218,
            lEndPos = 226,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=23,
            szName = "ClaimDoctor",
            siType = 96,
            lPrec = 10,
            lBegPos = 228,
            lEndPos = 239,
            lMaxLen = 11

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=24,
            szName = "Location",
            siType = 96,
            lPrec = 6,
            lBegPos = 241,
            lEndPos = 248,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=25,
            szName = "EntryUser",
            siType = 2,
            lPrec = 10,
            lBegPos = 250,
            lEndPos = 258,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=26,
            szName = "AppUser",
            siType = 2,
            lPrec = 10,
            lBegPos = 260,
            lEndPos = 268,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=27,
            szName = "Custom1",
            siType = 96,
            lPrec = 6,
            lBegPos = 270,
            lEndPos = 277,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=28,
            szName = "Custom2",
            siType = 96,
            lPrec = 6,
            lBegPos = 279,
            lEndPos = 286,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=29,
            szName = "Producer",
            siType = 96,
            lPrec = 10,
            lBegPos = 288,
            lEndPos = 299,
            lMaxLen = 11

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=30,
            szName = "TypeCode",
            siType = 96,
            lPrec = 1,
            lBegPos = 301,
            lEndPos = 303,
            lMaxLen = 2

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=31,
            szName = "PGroup",
            siType = 96,
            lPrec = 6,
            lBegPos = 305,
            lEndPos = 312,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=32,
            szName = "Year",
            siType = 2,
            lPrec = 10,
            lBegPos = 314,
            lEndPos = 322,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=33,
            szName = "CustomCode1",
            siType = 96,
            lPrec = 6,
            lBegPos = 324,
            lEndPos = 331,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=34,
            szName = "CustomCode2",
            siType = 96,
            lPrec = 6,
            lBegPos = 333,
            lEndPos = 340,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=35,
            szName = "CustomCode3",
            siType = 96,
            lPrec = 6,
            lBegPos = 342,
            lEndPos = 349,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=36,
            szName = "CustomCode4",
            siType = 96,
            lPrec = 6,
            lBegPos = 351,
            lEndPos = 358,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=37,
            szName = "CustomCode5",
            siType = 96,
            lPrec = 6,
            lBegPos = 360,
            lEndPos = 367,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=38,
            szName = "CustomCode6",
            siType = 96,
            lPrec = 6,
            lBegPos = 369,
            lEndPos = 376,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                        siColId=39,
            szName = "CustomCode7",
            siType = 96,
            lPrec = 6,
            lBegPos = 378,
            lEndPos = 385,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                        siColId=40,
            szName = "CustomCode8",
            siType = 96,
            lPrec = 6,
            lBegPos = 387,
            lEndPos = 394,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=41,
            szName = "CustomCode9",
            siType = 96,
            lPrec = 6,
            lBegPos = 396,
            lEndPos = 403,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=42,
            szName = "CustomCode10",
            siType = 96,
            lPrec = 6,
            lBegPos = 405,
            lEndPos = 412,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=43,
            szName = "Department",
            siType = 96,
            lPrec = 6,
            lBegPos = 414,
            lEndPos = 421,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=44,
            szName = "HistoryTypeDescription",
            siType = 96,
            lPrec = 30,
            lBegPos = 423,
            lEndPos = 454,
            lMaxLen = 31

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=45,
            szName = "GroupBy1",
            siType = 2,
            lPrec = 0,
            lBegPos = 456,
            lEndPos = 464,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=46,
            szName = "GroupBy2",
            siType = 2,
            lPrec = 0,
            lBegPos = 466,
            lEndPos = 474,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=47,
            szName = "PreviousHistory",
            siType = 2,
            lPrec = 10,
            lBegPos = 476,
            lEndPos = 484,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=48,
            szName = "PreviousDiscipline",
            siType = 96,
            lPrec = 15,
            lBegPos = 486,
            lEndPos = 502,
            lMaxLen = 16

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=49,
            szName = "PreviousProcedure",
            siType = 96,
            lPrec = 7,
            lBegPos = 504,
            lEndPos = 512,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=50,
            szName = "PreviousPractice",
            siType = 2,
            lPrec = 5,
            lBegPos = 514,
            lEndPos = 522,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                        siColId=51,
            szName = "PreviousClaimDoctor",
            siType = 96,
            lPrec = 10,
            lBegPos = 524,
            lEndPos = 535,
            lMaxLen = 11

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=52,
            szName = "PreviousLocation",
            siType = 96,
            lPrec = 6,
            lBegPos = 537,
            lEndPos = 544,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                        siColId=53,
            szName = "PreviousEntryUser",
            siType = 2,
            lPrec = 10,
            lBegPos = 546,
            lEndPos = 554,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=54,
            szName = "PreviousAppUser",
            siType = 2,
            lPrec = 10,
            lBegPos = 556,
            lEndPos = 564,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                        siColId=55,
            szName = "PreviousCustom1",
            siType = 96,
            lPrec = 6,
            lBegPos = 566,
            lEndPos = 573,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=56,
            szName = "PreviousCustom2",
            siType = 96,
            lPrec = 6,
            lBegPos = 575,
            lEndPos = 582,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=57,
            szName = "PreviousProducer",
            siType = 96,
            lPrec = 10,
            lBegPos = 584,
            lEndPos = 595,
            lMaxLen = 11

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=58,
            szName = "PreviousTypeCode",
            siType = 96,
            lPrec = 1,
            lBegPos = 597,
            lEndPos = 599,
            lMaxLen = 2

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=59,
            szName = "PreviousPGroup",
            siType = 96,
            lPrec = 6,
            lBegPos = 601,
            lEndPos = 608,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=60,
            szName = "PreviousYear",
            siType = 2,
            lPrec = 10,
            lBegPos = 610,
            lEndPos = 618,
            lMaxLen = 8

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=61,
            szName = "PreviousCustomCode1",
            siType = 96,
            lPrec = 6,
            lBegPos = 620,
            lEndPos = 627,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=62,
            szName = "PreviousCustomCode2",
            siType = 96,
            lPrec = 6,
            lBegPos = 629,
            lEndPos = 636,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=63,
            szName = "PreviousCustomCode3",
            siType = 96,
            lPrec = 6,
            lBegPos = 638,
            lEndPos = 645,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=64,
            szName = "PreviousCustomCode4",
            siType = 96,
            lPrec = 6,
            lBegPos = 647,
            lEndPos = 654,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                        siColId=65,
            szName = "PreviousCustomCode5",
            siType = 96,
            lPrec = 6,
            lBegPos = 656,
            lEndPos = 663,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                        siColId=66,
            szName = "PreviousCustomCode6",
            siType = 96,
            lPrec = 6,
            lBegPos = 665,
            lEndPos = 672,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=67,
            szName = "PreviousCustomCode7",
            siType = 96,
            lPrec = 6,
            lBegPos = 674,
            lEndPos = 681,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=68,
            szName = "PreviousCustomCode8",
            siType = 96,
            lPrec = 6,
            lBegPos = 683,
            lEndPos = 690,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=69,
            szName = "PreviousCustomCode9",
            siType = 96,
            lPrec = 6,
            lBegPos = 692,
            lEndPos = 699,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                     siColId=70,
            szName = "PreviousCustomCode10",
            siType = 96,
            lPrec = 6,
            lBegPos = 701,
            lEndPos = 708,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                        siColId=71,
            szName = "PreviousDepartment",
            siType = 96,
            lPrec = 6,
            lBegPos = 710,
            lEndPos = 717,
            lMaxLen = 7

                    } ,
                    new stHdrOO4Ocol
                    {
                         siColId=72,
            szName = "GroupBy1Value",
            siType = 96,
            lPrec = 30,
            lBegPos = 719,
            lEndPos = 750,
            lMaxLen = 31

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=73,
            szName = "GroupBy2Value",
            siType = 96,
            lPrec = 30,
            lBegPos = 752,
            lEndPos = 783,
            lMaxLen = 31

                    } ,
                    new stHdrOO4Ocol
                    {
                       siColId=74,
            szName = "PreviousGroupBy1Value",
            siType = 96,
            lPrec = 30,
            lBegPos = 785,
            lEndPos = 816,
            lMaxLen = 31

                    } ,
                    new stHdrOO4Ocol
                    {
                      siColId=75,
            szName = "PreviousGroupBy2Value",
            siType = 96,
            lPrec = 30,
            lBegPos = 818,
            lEndPos = 849,
            lMaxLen = 31

                    }};


            // The index list starts empty and is filled with Add calls. Each stHdrOO4Oindex
            // carries its own szTableName, a literal that repeats the header's table name
            // separately. Renaming the table means changing it in both places.
            GLOBAL_TEMP_ALLOC4_idx = new List<stHdrOO4Oindex>();

            // The only index here: siPrimary 0, siUnique 0, and one key field. siColIdxId holds
            // 10, the siColId of the OrigRecNo entry, and siFldsInKey 1 matches the array's single
            // element. lKeyLen 10 is written as a literal rather than computed from column 10's
            // entry, so changing that column's lPrec or lMaxLen leaves the key length as it
            // stands.
            GLOBAL_TEMP_ALLOC4_idx.Add
                (
                    new stHdrOO4Oindex()
                    {
                        szTableName="GLOBAL_TEMP_ALLOC4",
                        siIdxId=1,
            szName=	"GLOBAL_TEMP_ALLOC4_IDX1",
            siPrimary=	0,
            siUnique=	0,
            siFldsInKey=	1,
            lKeyLen=	10,
            siColIdxId= new short[] { 10 }

                    }
                );

            // siNumCol 75 and siNumIdx 1 are literals, not taken from the lists' Count. They equal
            // the list sizes only as long as they are edited together with the lists. lRecSize 851
            // follows from the slot layout: the last entry, PreviousGroupBy2Value, ends at 849,
            // and adding the two-position gap that follows every slot gives 851. lBufSize 1142 is
            // a separate literal with no derivation in this code. pColumn and pIndex receive the
            // lists built just above.
            GLOBAL_TEMP_ALLOC4_tab = new stHdrOO4Otbl()
            {

                szTableName = "GLOBAL_TEMP_ALLOC4",
                siNumCol = 75,
                lRecSize = 851,
                lBufSize = 1142,
                pColumn = GLOBAL_TEMP_ALLOC4_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = GLOBAL_TEMP_ALLOC4_idx

            };

        }
    }

}
