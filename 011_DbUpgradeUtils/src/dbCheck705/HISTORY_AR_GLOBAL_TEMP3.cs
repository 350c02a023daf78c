/*
 * Describes the table HISTORY_AR_GLOBAL_TEMP3 purely as in-memory data. The constructor first
 * builds 69 column descriptors, then three index descriptors that refer to those columns by
 * siColId, then a table header that holds both lists with counts and sizes. GetTableDefn only
 * hands back that header, so all work happens once per instance, in the constructor, and nothing
 * here reads or writes a database. The header's counts and sizes are literals, not computed from
 * the lists. Any added, removed or resized column or index has to be mirrored there by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Every instance builds its own fresh lists and header, and the class has no static members,
    /// so two instances share no state.
    /// </summary>
    public class HISTORY_AR_GLOBAL_TEMP3
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 69, each with its begin and end byte
        /// offset inside one record. The setter is public, but assigning a new list later does not
        /// change the pColumn already stored in the header, which keeps whatever it was given
        /// during construction.
        /// </summary>
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP3_col { get; set; }
        /// <summary>
        /// Index descriptors whose siColIdxId arrays name columns by siColId rather than by list
        /// position. Because siColId here runs from 1 in list order, id n is element n-1 of the
        /// column list.
        /// </summary>
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP3_idx { get; set; }
        /// <summary>
        /// The header tying columns and indexes together. It is only filled in by the constructor,
        /// after both lists exist.
        /// </summary>
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP3_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor. It is not null unless a caller has
        /// overwritten the property through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return HISTORY_AR_GLOBAL_TEMP3_tab;
        }
        /// <summary>
        /// The order is required: columns, then indexes, then header. The header copies the two
        /// list properties at the moment it is built, so building it first would leave pColumn and
        /// pIndex null.
        /// </summary>
        public HISTORY_AR_GLOBAL_TEMP3()
        {
            // Layout rule kept by every entry: lMaxLen equals lEndPos minus lBegPos, and each
            // column starts two bytes after the previous one ends. For example, History spans 0 to
            // 8 and HistoryType starts at 10; Producer spans 80 to 91 (11 bytes) and Procedure
            // starts at 93. Columns of siType 2 or 12 always take 8 bytes whatever their lPrec,
            // even 0. Columns of siType 96 or 1 take lPrec plus one, so Description with lPrec 60
            // takes 61 bytes, 132 to 193. Inserting or widening a column means shifting every
            // later lBegPos and lEndPos and the header's lRecSize.
            HISTORY_AR_GLOBAL_TEMP3_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol() { siColId = 1,  szName = "History",  siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 2,  szName = "HistoryType",  siType = 2, lPrec = 5L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 3,  szName = "OrigRecNo",  siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 4,  szName = "Type",  siType = 2, lPrec = 5L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 5,  szName = "Id",  siType = 2, lPrec = 10L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 6,  szName = "Treatment",  siType = 2, lPrec = 5L, lBegPos = 50L, lEndPos = 58L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 7,  szName = "ModifiedDate",  siType = 12, lPrec = 1L, lBegPos = 60L, lEndPos = 68L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 8,  szName = "TreatmentDate",  siType = 12, lPrec = 1L, lBegPos = 70L, lEndPos = 78L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 9,  szName = "Producer",  siType = 96, lPrec = 10L, lBegPos = 80L, lEndPos = 91L, lMaxLen = 11L },
                new stHdrOO4Ocol() { siColId = 10,  szName = "Procedure",  siType = 96, lPrec = 7L, lBegPos = 93L, lEndPos = 101L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 11,  szName = "Patient",  siType = 2, lPrec = 10L, lBegPos = 103L, lEndPos = 111L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 12,  szName = "Family",  siType = 2, lPrec = 10L, lBegPos = 113L, lEndPos = 121L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 13,  szName = "Code",  siType = 96, lPrec = 6L, lBegPos = 123L, lEndPos = 130L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 14,  szName = "Description",  siType = 1, lPrec = 60L, lBegPos = 132L, lEndPos = 193L, lMaxLen = 61L },
                new stHdrOO4Ocol() { siColId = 15,  szName = "Company1",  siType = 96, lPrec = 6L, lBegPos = 195L, lEndPos = 202L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 16,  szName = "ReportDepartment",  siType = 96, lPrec = 6L, lBegPos = 204L, lEndPos = 211L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 17,  szName = "ReportDiscipline",  siType = 96, lPrec = 15L, lBegPos = 213L, lEndPos = 229L, lMaxLen = 16L },
                new stHdrOO4Ocol() { siColId = 18,  szName = "ReportProcedure",  siType = 96, lPrec = 7L, lBegPos = 231L, lEndPos = 239L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 19,  szName = "ReportPractice",  siType = 2, lPrec = 5L, lBegPos = 241L, lEndPos = 249L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 20,  szName = "ReportClaimDoctor",  siType = 96, lPrec = 10L, lBegPos = 251L, lEndPos = 262L, lMaxLen = 11L },
                new stHdrOO4Ocol() { siColId = 21,  szName = "ReportLocation",  siType = 96, lPrec = 6L, lBegPos = 264L, lEndPos = 271L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 22,  szName = "ReportEntryUser",  siType = 2, lPrec = 10L, lBegPos = 273L, lEndPos = 281L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 23,  szName = "ReportAppUser",  siType = 2, lPrec = 10L, lBegPos = 283L, lEndPos = 291L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 24,  szName = "ReportCustom1",  siType = 96, lPrec = 6L, lBegPos = 293L, lEndPos = 300L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 25,  szName = "ReportCustom2",  siType = 96, lPrec = 6L, lBegPos = 302L, lEndPos = 309L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 26,  szName = "ReportProducer",  siType = 96, lPrec = 10L, lBegPos = 311L, lEndPos = 322L, lMaxLen = 11L },
                new stHdrOO4Ocol() { siColId = 27,  szName = "ReportTypeCode",  siType = 96, lPrec = 1L, lBegPos = 324L, lEndPos = 326L, lMaxLen = 2L },
                new stHdrOO4Ocol() { siColId = 28,  szName = "ReportPGroup",  siType = 96, lPrec = 6L, lBegPos = 328L, lEndPos = 335L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 29,  szName = "ReportYear",  siType = 2, lPrec = 10L, lBegPos = 337L, lEndPos = 345L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 30,  szName = "ReportCustomCode1",  siType = 96, lPrec = 6L, lBegPos = 347L, lEndPos = 354L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 31,  szName = "ReportCustomCode2",  siType = 96, lPrec = 6L, lBegPos = 356L, lEndPos = 363L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 32,  szName = "ReportCustomCode3",  siType = 96, lPrec = 6L, lBegPos = 365L, lEndPos = 372L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 33,  szName = "ReportCustomCode4",  siType = 96, lPrec = 6L, lBegPos = 374L, lEndPos = 381L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 34,  szName = "ReportCustomCode5",  siType = 96, lPrec = 6L, lBegPos = 383L, lEndPos = 390L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 35,  szName = "ReportCustomCode6",  siType = 96, lPrec = 6L, lBegPos = 392L, lEndPos = 399L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 36,  szName = "ReportCustomCode7",  siType = 96, lPrec = 6L, lBegPos = 401L, lEndPos = 408L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 37,  szName = "ReportCustomCode8",  siType = 96, lPrec = 6L, lBegPos = 410L, lEndPos = 417L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 38,  szName = "ReportCustomCode9",  siType = 96, lPrec = 6L, lBegPos = 419L, lEndPos = 426L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 39,  szName = "ReportCustomCode10",  siType = 96, lPrec = 6L, lBegPos = 428L, lEndPos = 435L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 40,  szName = "ReportGroupBy1",  siType = 2, lPrec = 0L, lBegPos = 437L, lEndPos = 445L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 41,  szName = "ReportGroupBy1Description",  siType = 96, lPrec = 23L, lBegPos = 447L, lEndPos = 471L, lMaxLen = 24L },
                new stHdrOO4Ocol() { siColId = 42,  szName = "ReportGroupBy2",  siType = 2, lPrec = 0L, lBegPos = 473L, lEndPos = 481L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 43,  szName = "ReportGroupBy2Description",  siType = 96, lPrec = 23L, lBegPos = 483L, lEndPos = 507L, lMaxLen = 24L },
                new stHdrOO4Ocol() { siColId = 44,  szName = "ReportFromDate",  siType = 12, lPrec = 1L, lBegPos = 509L, lEndPos = 517L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 45,  szName = "ReportToDate",  siType = 12, lPrec = 1L, lBegPos = 519L, lEndPos = 527L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 46,  szName = "ReportIsDetailed",  siType = 2, lPrec = 0L, lBegPos = 529L, lEndPos = 537L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 47,  szName = "ReportIncludeUnallocated",  siType = 2, lPrec = 0L, lBegPos = 539L, lEndPos = 547L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 48,  szName = "ReportHistoryTypeDescription",  siType = 96, lPrec = 30L, lBegPos = 549L, lEndPos = 580L, lMaxLen = 31L },
                new stHdrOO4Ocol() { siColId = 49,  szName = "ReportOldTotal",  siType = 2, lPrec = 0L, lBegPos = 582L, lEndPos = 590L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 50,  szName = "ReportTotal",  siType = 2, lPrec = 0L, lBegPos = 592L, lEndPos = 600L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 51,  szName = "ReportTotalChange",  siType = 2, lPrec = 0L, lBegPos = 602L, lEndPos = 610L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 52,  szName = "ReportOldInsTotal",  siType = 2, lPrec = 0L, lBegPos = 612L, lEndPos = 620L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 53,  szName = "ReportInsTotal",  siType = 2, lPrec = 0L, lBegPos = 622L, lEndPos = 630L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 54,  szName = "ReportInsTotalChange",  siType = 2, lPrec = 0L, lBegPos = 632L, lEndPos = 640L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 55,  szName = "ReportOldPayed",  siType = 2, lPrec = 0L, lBegPos = 642L, lEndPos = 650L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 56,  szName = "ReportPayed",  siType = 2, lPrec = 0L, lBegPos = 652L, lEndPos = 660L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 57,  szName = "ReportPayedChange",  siType = 2, lPrec = 0L, lBegPos = 662L, lEndPos = 670L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 58,  szName = "ReportOldInsPayed",  siType = 2, lPrec = 0L, lBegPos = 672L, lEndPos = 680L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 59,  szName = "ReportInsPayed",  siType = 2, lPrec = 0L, lBegPos = 682L, lEndPos = 690L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 60,  szName = "ReportInsPayedChange",  siType = 2, lPrec = 0L, lBegPos = 692L, lEndPos = 700L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 61,  szName = "ReportOldPtAdj",  siType = 2, lPrec = 0L, lBegPos = 702L, lEndPos = 710L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 62,  szName = "ReportPtAdj",  siType = 2, lPrec = 0L, lBegPos = 712L, lEndPos = 720L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 63,  szName = "ReportPtAdjChange",  siType = 2, lPrec = 0L, lBegPos = 722L, lEndPos = 730L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 64,  szName = "ReportOldInsAdj",  siType = 2, lPrec = 0L, lBegPos = 732L, lEndPos = 740L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 65,  szName = "ReportInsAdj",  siType = 2, lPrec = 0L, lBegPos = 742L, lEndPos = 750L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 66,  szName = "ReportInsAdjChange",  siType = 2, lPrec = 0L, lBegPos = 752L, lEndPos = 760L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 67,  szName = "ReportOldInsTransfer",  siType = 2, lPrec = 0L, lBegPos = 762L, lEndPos = 770L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 68,  szName = "ReportInsTransfer",  siType = 2, lPrec = 0L, lBegPos = 772L, lEndPos = 780L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 69,  szName = "ReportInsTransferChange",  siType = 2, lPrec = 0L, lBegPos = 782L, lEndPos = 790L, lMaxLen = 8L },
            };

            // None of the three indexes is primary or unique, so duplicate keys are allowed.
            // lKeyLen is 10 per key field: IDX1 keys on History (id 1), IDX2 on OrigRecNo (id 3),
            // and IDX3 on ids 2, 3 and 4 with lKeyLen 30. siFldsInKey always equals the length of
            // siColIdxId. Each key column is an 8-byte column whose slot, including the two-byte
            // gap, spans 10 bytes.
            HISTORY_AR_GLOBAL_TEMP3_idx = new List<stHdrOO4Oindex>() 
            {
                new stHdrOO4Oindex(){szTableName = "HISTORY_AR_GLOBAL_TEMP3",szName = "HISTORY_AR_GLOBAL_TEMP3_IDX1",siPrimary = 0,siUnique = 0,siIdxId = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 }},
                new stHdrOO4Oindex(){szTableName = "HISTORY_AR_GLOBAL_TEMP3",szName = "HISTORY_AR_GLOBAL_TEMP3_IDX2",siPrimary = 0,siUnique = 0,siIdxId = 2,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 3 }},
                new stHdrOO4Oindex(){szTableName = "HISTORY_AR_GLOBAL_TEMP3",szName = "HISTORY_AR_GLOBAL_TEMP3_IDX3",siPrimary = 0,siUnique = 0,siIdxId = 3,siFldsInKey = 3,lKeyLen = 30,siColIdxId = new short[] { 2, 3, 4}}
            };

            // siNumCol 69 and siNumIdx 3 match the list counts. lRecSize 792 is the last column's
            // lEndPos, 790, plus the same two-byte gap used between columns. lBufSize 1082 is a
            // separate literal that is not derived from any column field shown here, so it does
            // not move automatically when columns change.
            HISTORY_AR_GLOBAL_TEMP3_tab = new stHdrOO4Otbl()
            {
                szTableName = "HISTORY_AR_GLOBAL_TEMP3",
                siNumCol = 69,
                lRecSize = 792,
                lBufSize = 1082,
                pColumn = HISTORY_AR_GLOBAL_TEMP3_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = HISTORY_AR_GLOBAL_TEMP3_idx
            };
        }
    }
}
