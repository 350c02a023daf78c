/*
 * Describes the VKBATCH table as literal values: twenty columns, three indexes, and a table entry
 * that refers to both lists. The constructor fills the columns, then the indexes, then the table
 * entry, which must come last because it reads the two lists when it is built; GetTableDefn
 * returns that entry. Besides the usual text columns and 8-byte columns, the layout holds one
 * siType 112 column whose 484-byte slot is the widest in the record. It also holds one index entry
 * that lists no key columns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class VKBATCH
    {
        /// <summary>
        /// Columns are kept in siColId order, 1 to 20, and the siColIdxId values in the index
        /// entries match these ids.
        /// </summary>
        public List<stHdrOO4Ocol> VKBATCH_col { get; set; }
        /// <summary>
        /// Holds three index entries. The primary one is third, and its zero-based position of 2 is
        /// what siPrimaryIdx records.
        /// </summary>
        public List<stHdrOO4Oindex> VKBATCH_idx { get; set; }
        /// <summary>
        /// Built once by the constructor. Replacing either list later through its setter leaves
        /// this entry holding the lists it was given.
        /// </summary>
        public stHdrOO4Otbl VKBATCH_tab { get; set; }

        /// <summary>
        /// Returns the current VKBATCH_tab value, including any value set through its setter after
        /// construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKBATCH_tab;
        }
        public VKBATCH()
        {
            VKBATCH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol 
                {
                    // Offsets chain with a two-byte gap: each column spans lMaxLen bytes from
                    // lBegPos to lEndPos, and the next lBegPos is lEndPos + 2. For example,
                    // PmtFileName (lPrec 255, lMaxLen 256) spans 175 to 431. MZ302CONTENT then
                    // spans 433 to 917, with lMaxLen 484 despite lPrec 1, and LoadAudit starts at
                    // 919. A change in any width must be carried through every later offset and
                    // through lRecSize.
                    siColId    = 1,
                    szName     = "VKBatch",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 0,
                    lEndPos    = 8,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 2,
                    szName     = "Batch",
                    siType     = 96,
                    lPrec      = 15,
                    lBegPos    = 10,
                    lEndPos    = 26,
                    lMaxLen    = 16
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 3,
                    szName     = "DateFrom",
                    siType     = 12,
                    lPrec      = 1,
                    lBegPos    = 28,
                    lEndPos    = 36,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 4,
                    szName     = "DateTo",
                    siType     = 12,
                    lPrec      = 1,
                    lBegPos    = 38,
                    lEndPos    = 46,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 5,
                    szName     = "Practice",
                    siType     = 2,
                    lPrec      = 5,
                    lBegPos    = 48,
                    lEndPos    = 56,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 6,
                    szName     = "Insurance",
                    siType     = 96,
                    lPrec      = 6,
                    lBegPos    = 58,
                    lEndPos    = 65,
                    lMaxLen    = 7
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 7,
                    szName     = "Audit",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 67,
                    lEndPos    = 75,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 8,
                    szName     = "BatchDate",
                    siType     = 12,
                    lPrec      = 1,
                    lBegPos    = 77,
                    lEndPos    = 85,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 9,
                    szName     = "ClaimsTotal",
                    siType     = 2,
                    lPrec      = 0,
                    lBegPos    = 87,
                    lEndPos    = 95,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 10,
                    szName     = "PmtGrantedAmt",
                    siType     = 2,
                    lPrec      = 0,
                    lBegPos    = 97,
                    lEndPos    = 105,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 11,
                    szName     = "InsPaymentRef",
                    siType     = 1,
                    lPrec      = 24,
                    lBegPos    = 107,
                    lEndPos    = 132,
                    lMaxLen    = 25
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 12,
                    szName     = "PaymentDate",
                    siType     = 12,
                    lPrec      = 1,
                    lBegPos    = 134,
                    lEndPos    = 142,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 13,
                    szName     = "BatchErrCd1",
                    siType     = 96,
                    lPrec      = 4,
                    lBegPos    = 144,
                    lEndPos    = 149,
                    lMaxLen    = 5
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 14,
                    szName     = "BatchErrCd2",
                    siType     = 96,
                    lPrec      = 4,
                    lBegPos    = 151,
                    lEndPos    = 156,
                    lMaxLen    = 5
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 15,
                    szName     = "BatchErrCd3",
                    siType     = 96,
                    lPrec      = 4,
                    lBegPos    = 158,
                    lEndPos    = 163,
                    lMaxLen    = 5
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 16,
                    szName     = "Status",
                    siType     = 2,
                    lPrec      = 5,
                    lBegPos    = 165,
                    lEndPos    = 173,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 17,
                    szName     = "PmtFileName",
                    siType     = 1,
                    lPrec      = 255,
                    lBegPos    = 175,
                    lEndPos    = 431,
                    lMaxLen    = 256
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 18,
                    szName     = "MZ302CONTENT",
                    siType     = 112,
                    lPrec      = 1,
                    lBegPos    = 433,
                    lEndPos    = 917,
                    lMaxLen    = 484
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 19,
                    szName     = "LoadAudit",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 919,
                    lEndPos    = 927,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 20,
                    szName     = "ProcessAudit",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 929,
                    lEndPos    = 937,
                    lMaxLen    = 8
                }
            };

            // cols collects index entries, not columns.
            List<stHdrOO4Oindex> cols = new List<stHdrOO4Oindex>();
            // This unique, non-primary entry has siFldsInKey 0, an empty siColIdxId and lKeyLen 0,
            // so it names no column of this table. It still counts toward siNumIdx, and it moves
            // the primary index to position 2.
            cols.Add(new stHdrOO4Oindex
            {
               szTableName = "VKBATCH",
               siIdxId     = 1,
               szName      = "SYS_IL0000035154C00018$$",
               siPrimary   = 0,
               siUnique    = 1,
               siFldsInKey = 0,
               lKeyLen     = 0,
               siColIdxId  = new short[] {}
            });
            // Non-unique index on column 2 (Batch). Its lKeyLen of 18 is that column's lMaxLen of
            // 16 plus 2, the same per-column extra seen in the record layout.
            cols.Add(new stHdrOO4Oindex
            {
               szTableName = "VKBATCH",
               siIdxId     = 2,
               szName      = "VKBATCH_BATCH",
               siPrimary   = 0,
               siUnique    = 0,
               siFldsInKey = 1,
               lKeyLen     = 18,
               siColIdxId  = new short[] {2}
            });
            // Primary key on column 1, taking 8 + 2 = 10 bytes. Moving this entry within the list
            // would require changing siPrimaryIdx to its new zero-based position.
            cols.Add(new stHdrOO4Oindex
            {
               szTableName = "VKBATCH",
               siIdxId     = 3,
               szName      = "VKBATCH_PRIMARY",
               siPrimary   = 1,
               siUnique    = 1,
               siFldsInKey = 1,
               lKeyLen     = 10,
               siColIdxId  = new short[] {1}
            });
            // Assigned before the table entry is created, so that pIndex receives the filled list
            // rather than null.
            VKBATCH_idx = cols;

            // lRecSize 939 equals ProcessAudit's lEndPos (937) plus 2, and siNumCol 20 and
            // siNumIdx 3 must track the list lengths. lBufSize 1002 is a separate literal that
            // nothing in this class derives.
            VKBATCH_tab = new stHdrOO4Otbl
            {
                szTableName   = "VKBATCH",
                siNumCol      = 20,
                lRecSize      = 939,
                lBufSize      = 1002,
                pColumn       = VKBATCH_col,
                siNumIdx      = 3,
                siPrimaryIdx  = 2,
                pIndex        = VKBATCH_idx,
            };

        }
    }
}
