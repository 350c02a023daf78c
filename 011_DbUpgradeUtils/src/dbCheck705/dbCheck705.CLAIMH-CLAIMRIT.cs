/*
 * Describes six tables as in-memory metadata. Each class's constructor fills a list of column
 * descriptors, then a list of index descriptors, and last a table descriptor that takes both lists
 * along with counts and sizes. GetTableDefn hands that table descriptor to callers. Every table
 * follows one layout rule: each column's lEndPos is lBegPos plus lMaxLen, the next column starts
 * two bytes after that end, and lRecSize is the last end plus two. Index entries name their key
 * columns by siColId, and siPrimaryIdx gives the zero-based list position of the primary entry.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705


{
	#region TABLEDEFINITIONS

    /// <summary>
    /// CLAIMH is the largest descriptor here, with twenty columns, four index entries and a
    /// 759-byte record. A 484-byte column of siType 112 named BUFFER sits in the middle of the
    /// layout, from 112 to 596, rather than at the end.
    /// </summary>
    public class CLAIMH
    {
        /// <summary>
        /// Column descriptors kept in siColId order from 1 to 20. The index entries refer to these
        /// columns by siColId, so renumbering or reordering columns here means every siColIdxId
        /// array below must change to match.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMH_col { get; set; }
        /// <summary>
        /// Index descriptors. CLAIMH_tab.siPrimaryIdx counts positions in this list from zero, so
        /// inserting an entry ahead of CLAIMH_PRIMARY shifts that value.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMH_idx { get; set; }
        /// <summary>
        /// Table descriptor built last in the constructor from the two lists, with counts and sizes
        /// written in by hand.
        /// </summary>
        public stHdrOO4Otbl CLAIMH_tab { get; set; }

        /// <summary>
        /// Returns CLAIMH_tab as it stands. Its counts and sizes are not recomputed from the lists,
        /// so any edit to columns or indexes must update them by hand.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CLAIMH_tab);
        }

        /// <summary>
        /// Builds the columns, then the indexes, then the table. The table must come last because
        /// it takes both lists as pColumn and pIndex, which would still be null if it were built
        /// first.
        /// </summary>
        public CLAIMH()
        {
            // Each column occupies lBegPos up to lEndPos, and the next column starts two bytes
            // later. For example, ClaimH spans 0 to 8 and Type starts at 10. Insurance ends at 87,
            // so Doctor starts at 89.
            CLAIMH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every siType 2 column has lMaxLen 8 whatever its lPrec (5 or 10), and the
                    // siType 12 Date column is also 8. For siType 1 and 96, lMaxLen is lPrec + 1;
                    // Doctor, for instance, has lPrec 10 and lMaxLen 11, giving 89 + 11 = 100.
                    siColId = 1,               
                    szName = "ClaimH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,               
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,               
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,               
                    szName = "InsNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,               
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,               
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,               
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,               
                    szName = "FormType",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,               
                    szName = "Insurance",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 80,
                    lEndPos = 87,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,               
                    szName = "Doctor",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 89,
                    lEndPos = 100,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,               
                    szName = "HeldType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,               
                    szName = "BUFFER",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 112,
                    lEndPos = 596,
                    lMaxLen = 484,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,               
                    szName = "Practice",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 598,
                    lEndPos = 606,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,               
                    szName = "ControlNumber",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 608,
                    lEndPos = 659,
                    lMaxLen = 51,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,               
                    szName = "IsVoid",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 661,
                    lEndPos = 669,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,               
                    szName = "SubmitterClmId",
                    siType = 1,
                    lPrec = 38,
                    lBegPos = 671,
                    lEndPos = 710,
                    lMaxLen = 39,
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,               
                    szName = "EDI",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 712,
                    lEndPos = 728,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,               
                    szName = "Claim",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 730,
                    lEndPos = 738,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,               
                    szName = "EDIStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 740,
                    lEndPos = 748,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,               
                    szName = "Facility",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 750,
                    lEndPos = 757,
                    lMaxLen = 7,
                },
            };
            // Each entry lists its key columns by siColId in siColIdxId. siFldsInKey equals that
            // array's length, and lKeyLen is ten per key field in every entry of this table. So
            // the three-field TYPEIDINSNUMBER key has lKeyLen 30, even though its columns' lPrec
            // values add up to only 20.
            CLAIMH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Entry 1 keys on Patient (column 5) and allows duplicates. Entry 2, on ClaimH
                    // (column 1), is the only one marked primary and is also unique. Entry 3
                    // combines Type, Id and InsNumber. Entry 4 is unique but has no key columns,
                    // so its field count, key length and column array are zero or empty.
                    szTableName = "CLAIMH",
                    siIdxId = 1,
                    szName = "CLAIMH_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{5},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CLAIMH",
                    siIdxId = 2,
                    szName = "CLAIMH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CLAIMH",
                    siIdxId = 3,
                    szName = "CLAIMH_TYPEIDINSNUMBER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[]{2,3,4},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CLAIMH",
                    siIdxId = 4,
                    szName = "SYS_IL0000035061C00012$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[]{},
                },
            };
            // siNumCol 20 and siNumIdx 4 restate the list counts. lRecSize 759 is Facility's end
            // at 757 plus the two-byte gap. siPrimaryIdx 1 is the zero-based position of
            // CLAIMH_PRIMARY, the second entry.
            CLAIMH_tab = new stHdrOO4Otbl
            {
                szTableName="CLAIMH",
                siNumCol=20,
                lRecSize=759,
                lBufSize=846,
                pColumn=CLAIMH_col,
                siNumIdx=4,
                siPrimaryIdx=1,
                pIndex=CLAIMH_idx
            };
        }
    }

    /// <summary>
    /// CLAIMHIS has ten columns and two indexes in a 107-byte record, with no siType 112 column.
    /// Its tenth column carries the name ClaimH, but no index entry uses it.
    /// </summary>
    public class CLAIMHIS
    {
        /// <summary>
        /// List order follows siColId from 1 to 10, which the siColIdxId arrays below depend on.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMHIS_col { get; set; }
        /// <summary>
        /// The primary entry is first in this list, so siPrimaryIdx is 0 here, unlike CLAIMH.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMHIS_idx { get; set; }
        public stHdrOO4Otbl CLAIMHIS_tab { get; set; }

        /// <summary>
        /// Returns CLAIMHIS_tab as last assigned, normally by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CLAIMHIS_tab);
        }

        /// <summary>
        /// Fills columns, indexes and then the table, which needs both lists already built.
        /// </summary>
        public CLAIMHIS()
        {
            // Offsets run from 0 to 105. Company, with siType 96 and lPrec 6, takes 7 bytes from
            // 40 to 47, which moves User to 49 instead of the 50 that a run of 8-byte columns
            // would give.
            CLAIMHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,               
                    szName = "ClaimHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,               
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,               
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,               
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,               
                    szName = "Company",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 40,
                    lEndPos = 47,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,               
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,               
                    szName = "SendType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 59,
                    lEndPos = 67,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,               
                    szName = "IsVoid",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 69,
                    lEndPos = 77,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,               
                    szName = "EDI",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 79,
                    lEndPos = 95,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,               
                    szName = "ClaimH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 97,
                    lEndPos = 105,
                    lMaxLen = 8,
                },
            };
            // Following the ten-per-field rule, the one-field primary key has lKeyLen 10 and the
            // two-field TRX key has 20.
            CLAIMHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // CLAIMHIS_PRIMARY is primary and unique on column 1 (ClaimHis). CLAIMHIS_TRX
                    // on columns 2 and 3 (Type and Id) allows duplicate pairs.
                    szTableName = "CLAIMHIS",
                    siIdxId = 1,
                    szName = "CLAIMHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CLAIMHIS",
                    siIdxId = 2,
                    szName = "CLAIMHIS_TRX",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]{2,3},
                },
            };
            // siNumCol 10 and siNumIdx 2 match the lists. lRecSize 107 is ClaimH's end at 105 plus
            // 2.
            CLAIMHIS_tab = new stHdrOO4Otbl
            {
                szTableName="CLAIMHIS",
                siNumCol=10,
                lRecSize=107,
                lBufSize=146,
                pColumn=CLAIMHIS_col,
                siNumIdx=2,
                siPrimaryIdx=0,
                pIndex=CLAIMHIS_idx
            };
        }
    }

    /// <summary>
    /// CLAIMINQ has five columns and one index. Its record is 4051 bytes long because of the
    /// 4001-byte Remarks column.
    /// </summary>
    public class CLAIMINQ
    {
        /// <summary>
        /// Columns are in siColId order from 1 to 5. Remarks takes offsets 38 to 4039, so Status
        /// begins at 4041.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMINQ_col { get; set; }
        /// <summary>
        /// Holds a single entry, which is both primary and unique.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMINQ_idx { get; set; }
        public stHdrOO4Otbl CLAIMINQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CLAIMINQ_tab);
        }

        /// <summary>
        /// Builds the columns, then the single index, then the table that references both.
        /// </summary>
        public CLAIMINQ()
        {
            // Remarks has siType 1 and lPrec 4000, so lMaxLen is 4001 and its end is 38 + 4001 =
            // 4039. Status then ends at 4049, and lRecSize is 4049 + 2.
            CLAIMINQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Id and ClaimHisId are both siType 2 with lPrec 10 and take 8 bytes each, at
                    // 0 to 8 and 10 to 18. ClaimHisId has no index entry.
                    siColId = 1,               
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,               
                    szName = "ClaimHisId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,               
                    szName = "DocControlNumber",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 20,
                    lEndPos = 36,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,               
                    szName = "Remarks",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 38,
                    lEndPos = 4039,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,               
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4041,
                    lEndPos = 4049,
                    lMaxLen = 8,
                },
            };
            // With only one entry, siPrimaryIdx must stay 0 unless entries are added ahead of it.
            CLAIMINQ_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key is Id, column 1, a single field, so lKeyLen is 10.
                    szTableName = "CLAIMINQ",
                    siIdxId = 1,
                    szName = "CLAIMINQ_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1},
                },
            };
            // lRecSize 4051 is 4049 + 2. siNumCol 5 and siNumIdx 1 restate the list sizes.
            CLAIMINQ_tab = new stHdrOO4Otbl
            {
                szTableName="CLAIMINQ",
                siNumCol=5,
                lRecSize=4051,
                lBufSize=4066,
                pColumn=CLAIMINQ_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=CLAIMINQ_idx
            };
        }
    }

    /// <summary>
    /// CLAIMIT has eight columns ending in two 256-byte columns, Buffer of siType 96 and Buffer2 of
    /// siType 1, and its primary key spans four fields.
    /// </summary>
    public class CLAIMIT
    {
        /// <summary>
        /// Type, Id, InsNumber and Treatment come first as columns 1 to 4 and together form the
        /// only unique key.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMIT_col { get; set; }
        /// <summary>
        /// The patient entry is listed before the primary one, so the primary entry sits at
        /// position 1.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CLAIMIT_tab);
        }

        /// <summary>
        /// Constructs in the same order as the other tables: columns, then indexes, then the table.
        /// </summary>
        public CLAIMIT()
        {
            // Buffer runs from 60 to 316 and Buffer2 from 318 to 574, each being lPrec 255 plus
            // one byte. The record ends at 574, so lRecSize is 576.
            CLAIMIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Unlike CLAIMH, no single column holds the primary key here; uniqueness comes
                    // only from the combination of columns 1 to 4.
                    siColId = 1,               
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,               
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,               
                    szName = "InsNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,               
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,               
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,               
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,               
                    szName = "Buffer",
                    siType = 96,
                    lPrec = 255,
                    lBegPos = 60,
                    lEndPos = 316,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,               
                    szName = "Buffer2",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 318,
                    lEndPos = 574,
                    lMaxLen = 256,
                },
            };
            // Two entries: CLAIMIT_PATIENTKEY on Patient (column 5), and CLAIMIT_PRIMARY on
            // columns 1 to 4.
            CLAIMIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // A non-unique single-field key on column 5, with lKeyLen 10.
                    szTableName = "CLAIMIT",
                    siIdxId = 1,
                    szName = "CLAIMIT_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{5},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CLAIMIT",
                    siIdxId = 2,
                    szName = "CLAIMIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 4,
                    lKeyLen = 40,
                    siColIdxId = new short[]{1,2,3,4},
                },
            };
            // siPrimaryIdx 1 names the second entry, CLAIMIT_PRIMARY, whose four fields give
            // lKeyLen 40. siNumCol 8 matches the column list.
            CLAIMIT_tab = new stHdrOO4Otbl
            {
                szTableName="CLAIMIT",
                siNumCol=8,
                lRecSize=576,
                lBufSize=610,
                pColumn=CLAIMIT_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex=CLAIMIT_idx
            };
        }
    }

    /// <summary>
    /// CLAIMITH holds CLAIMIT's eight columns with two more in front, ClaimItH and ClaimH, so each
    /// of the later columns sits 20 bytes further on. For example, Type moves from 0 to 20 and the
    /// record grows from 576 to 596.
    /// </summary>
    public class CLAIMITH
    {
        /// <summary>
        /// Because of the two leading columns, Patient is column 7 here rather than 5, and the
        /// index arrays use that number.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMITH_col { get; set; }
        /// <summary>
        /// Three entries, with the primary one second.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMITH_idx { get; set; }
        public stHdrOO4Otbl CLAIMITH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CLAIMITH_tab);
        }

        /// <summary>
        /// Builds the columns, then the indexes, then the table that references both.
        /// </summary>
        public CLAIMITH()
        {
            // ClaimItH spans 0 to 8 and ClaimH 10 to 18, then Type starts at 20. Buffer2 ends at
            // 594, giving lRecSize 596.
            CLAIMITH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The primary key is this column alone. The four columns that form CLAIMIT's
                    // unique key appear here only in a non-unique entry, so the same combination
                    // may repeat.
                    siColId = 1,               
                    szName = "ClaimItH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,               
                    szName = "ClaimH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,               
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,               
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,               
                    szName = "InsNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,               
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,               
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,               
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,               
                    szName = "Buffer",
                    siType = 96,
                    lPrec = 255,
                    lBegPos = 80,
                    lEndPos = 336,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,               
                    szName = "Buffer2",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 338,
                    lEndPos = 594,
                    lMaxLen = 256,
                },
            };
            // PATIENTKEY is on column 7, PRIMARY on column 1, and a non-unique four-field key on
            // columns 3 to 6 (Type, Id, InsNumber, Treatment).
            CLAIMITH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId {7} points at Patient. Reusing CLAIMIT's {5} here would point at
                    // InsNumber instead.
                    szTableName = "CLAIMITH",
                    siIdxId = 1,
                    szName = "CLAIMITH_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{7},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CLAIMITH",
                    siIdxId = 2,
                    szName = "CLAIMITH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CLAIMITH",
                    siIdxId = 3,
                    szName = "CLAIMITH_TYPEIDINSNUMBER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 4,
                    lKeyLen = 40,
                    siColIdxId = new short[]{3,4,5,6},
                },
            };
            // siPrimaryIdx 1 is CLAIMITH_PRIMARY. Entry 3's lKeyLen of 40 follows from its four
            // fields at ten each. siNumCol 10 and siNumIdx 3 match the lists.
            CLAIMITH_tab = new stHdrOO4Otbl
            {
                szTableName="CLAIMITH",
                siNumCol=10,
                lRecSize=596,
                lBufSize=642,
                pColumn=CLAIMITH_col,
                siNumIdx=3,
                siPrimaryIdx=1,
                pIndex=CLAIMITH_idx
            };
        }
    }

    /// <summary>
    /// CLAIMRIT has five columns in a 49-byte record and one primary index.
    /// </summary>
    public class CLAIMRIT
    {
        /// <summary>
        /// Columns 1 to 5. RARemark, with siType 96 and lPrec 6, is 7 bytes long, so Audit starts
        /// at 39.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMRIT_col { get; set; }
        /// <summary>
        /// Holds one entry, hence siPrimaryIdx 0.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMRIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMRIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CLAIMRIT_tab);
        }

        /// <summary>
        /// Builds the columns, then the index, then the table, as the other constructors do.
        /// </summary>
        public CLAIMRIT()
        {
            // The columns sit at 0 to 8, 10 to 18, 20 to 28, 30 to 37 and 39 to 47, so lRecSize is
            // 47 + 2 = 49.
            CLAIMRIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Column 1 holds the primary key. ClaimEOB, Treatment, RARemark and Audit have
                    // no index entries.
                    siColId = 1,               
                    szName = "ClaimRit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,               
                    szName = "ClaimEOB",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,               
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,               
                    szName = "RARemark",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 30,
                    lEndPos = 37,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,               
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8,
                },
            };
            CLAIMRIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Keys on ClaimRit, column 1, as a single field, so lKeyLen is 10.
                    szTableName = "CLAIMRIT",
                    siIdxId = 1,
                    szName = "CLAIMRIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1},
                },
            };
            // siNumCol 5 and siNumIdx 1 match the lists, and siPrimaryIdx 0 points at the only
            // entry.
            CLAIMRIT_tab = new stHdrOO4Otbl
            {
                szTableName="CLAIMRIT",
                siNumCol=5,
                lRecSize=49,
                lBufSize=66,
                pColumn=CLAIMRIT_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=CLAIMRIT_idx
            };
        }
    }
	#endregion
  }
