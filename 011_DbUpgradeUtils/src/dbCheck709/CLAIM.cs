/*
 * Holds the CLAIM table's layout as fixed data set up in the constructor: nineteen column
 * descriptors, six index descriptors and a table descriptor that carries both lists plus
 * hand-entered counts and sizes. Columns are packed in siColId order with a two-position gap, and
 * each index key length follows from the widths of its columns. The table's record size follows
 * from the last column, and its primary-index position follows from the order of the index list.
 * Changing any width, or the order of indexes, therefore ripples into the other figures, which
 * nothing here recomputes.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CLAIM
    {
        /// <summary>
        /// Column descriptors in siColId order; the position and width figures in each entry are
        /// what the index key lengths and the record size are derived from.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIM_col { get; set; }

        public List<stHdrOO4Oindex> CLAIM_idx { get; set; }

        public stHdrOO4Otbl CLAIM_tab { get; set; }

        /// <summary>
        /// Returns the current CLAIM_tab; it is set by the constructor but can be replaced through
        /// the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIM_tab;
        }

        public CLAIM()
        {
            // Each column begins two positions past the previous lEndPos and ends at lBegPos plus
            // lMaxLen: Type covers 0 to 8, Id starts at 8 + 2 = 10, and Facility, the last, ends
            // at 747.
            CLAIM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // lMaxLen follows siType rather than lPrec alone. Every type-2 and type-12
                    // column here is 8 wide whether lPrec is 1, 5 or 10, while the type-1 and
                    // type-96 columns take lPrec plus one, so ControlNumber's 50 gives 51 and
                    // Doctor's 10 gives 11. BUFFER, type 112, spans 102 to 586 and makes up 484 of
                    // the record's 749 positions.
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "InsNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "FormType",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Insurance",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 70,
                    lEndPos = 77,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Doctor",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 79,
                    lEndPos = 90,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "HeldType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "BUFFER",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 102,
                    lEndPos = 586,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Practice",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 588,
                    lEndPos = 596,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "ControlNumber",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 598,
                    lEndPos = 649,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "IsVoid",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 651,
                    lEndPos = 659,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "SubmitterClmId",
                    siType = 1,
                    lPrec = 38,
                    lBegPos = 661,
                    lEndPos = 700,
                    lMaxLen = 39
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "EDI",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 702,
                    lEndPos = 718,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "Claim",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 720,
                    lEndPos = 728,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "EDIStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 730,
                    lEndPos = 738,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "Facility",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 740,
                    lEndPos = 747,
                    lMaxLen = 7
                }
            };

            // The order of the Add calls fixes each index's position in the list, which
            // siPrimaryIdx below depends on; siIdxId runs one ahead of that position.
            List<stHdrOO4Oindex> CLAIM_idx1 = new List<stHdrOO4Oindex>();
            // lKeyLen adds two to the lMaxLen of each key column: Date is 8 wide, so 10.
            CLAIM_idx1.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIM",
                siIdxId = 1,
                szName = "CLAIM_DATEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    6,
                }
            });
            // A key may mix column types: FormType 8 + 2 plus Insurance 7 + 2 gives 19.
            CLAIM_idx1.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIM",
                siIdxId = 2,
                szName = "CLAIM_FORMINS",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[]
                {
                    7,8,
                }
            });
            // FormType 8 + 2 plus Practice 8 + 2 gives 20; only the second key column differs from
            // CLAIM_FORMINS.
            CLAIM_idx1.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIM",
                siIdxId = 3,
                szName = "CLAIM_FORMPRAC",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]
                {
                    7,12,
                }
            });
            // Patient is 8 wide, so the key length is 10.
            CLAIM_idx1.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIM",
                siIdxId = 4,
                szName = "CLAIM_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    4,
                }
            });
            // The only index with siPrimary and siUnique set. Type, Id and InsNumber at 8 + 2 each
            // give 30, and as the fifth entry it sits at position 4.
            CLAIM_idx1.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIM",
                siIdxId = 5,
                szName = "CLAIM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[]
                {
                    1,2,3,
                }
            });
            // SubmitterClmId is 39 wide, so 41; appended last, it sits at position 5.
            CLAIM_idx1.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIM",
                siIdxId = 6,
                szName = "CLAIM_SUBMITTERCLMID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 41,
                siColIdxId = new short[]
                {
                    15,
                }
            });
            // CLAIM_idx is set only now, after all six entries are added.
            CLAIM_idx = CLAIM_idx1;

            // Built after both lists so it reads them filled in. siNumCol 19 and siNumIdx 6 are
            // literals matching the list lengths rather than counts taken from them. lRecSize 749
            // is Facility's lEndPos 747 plus two, and siPrimaryIdx 4 equals the list position of
            // CLAIM_PRIMARY.
            CLAIM_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIM",
                siNumCol = 19,
                lRecSize = 749,
                lBufSize = 830,
                pColumn = CLAIM_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = CLAIM_idx,
            };
        }
    }
}
