/*
 * Records the stored layout of the LBPAYER table: twenty-eight columns of types 96, 1 and 2, one
 * primary index, and the table entry built from both. The columns range from a 256-byte type 1
 * field down to 2-byte fields with lPrec 1. The constructor fills the column list, then the index
 * list, then the entry that reads them, and GetTableDefn returns that entry. Offsets, key length,
 * record size and counts are all literals that must agree with each other and with the column
 * list.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// The class has no behaviour beyond its constructor and accessor; all layout facts live in the
    /// three properties below.
    /// </summary>
    public class LBPAYER
    {
        /// <summary>
        /// Public setters allow these lists to be replaced, but the entry's siNumCol, siNumIdx and
        /// lRecSize stay at the literals set in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> LBPAYER_col { get; set; }
        public List<stHdrOO4Oindex> LBPAYER_idx { get; set; }
        /// <summary>
        /// pColumn and pIndex in this entry are set from the two lists above during construction.
        /// </summary>
        public stHdrOO4Otbl LBPAYER_tab { get; set; }

        /// <summary>
        /// Returns LBPAYER_tab as it is; no layout is recomputed on the call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.LBPAYER_tab;
        }

        /// <summary>
        /// Each construction creates new lists and a new entry, so separate instances share no
        /// layout objects.
        /// </summary>
        public LBPAYER()
        {
            // Type 96 and type 1 columns take lPrec + 1 bytes and type 2 columns take 8, and each
            // column is followed by a 2-byte gap. DefaultFolder, type 1 with lPrec 255, spans 256
            // bytes from 90 to 346, which pushes FieldDelimeter to 348. DelimeterChar takes 1 + 1
            // = 2 bytes, from 358 to 360. From HasHeader at 362, each column through DateDelimeter
            // starts 10 bytes after the one before. DateDelimeterChar then takes 542 to 544, which
            // moves AmountFormat to 546.
            LBPAYER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // LBPayer is column 1 and the only key column, 7 bytes long (lPrec 6 plus
                    // one), from 0 to 7. The same rule makes Description 50 + 1 = 51 bytes, from 9
                    // to 60. Bank and Payment repeat the 7-byte shape at 62 and 71.
                    siColId = 1,
                    szName = "LBPayer",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 9,
                    lEndPos = 60,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Bank",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 62,
                    lEndPos = 69,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Payment",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 71,
                    lEndPos = 78,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "DefaultFolder",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 90,
                    lEndPos = 346,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "FieldDelimeter",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 348,
                    lEndPos = 356,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "DelimeterChar",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 358,
                    lEndPos = 360,
                    lMaxLen = 2
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "HasHeader",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 362,
                    lEndPos = 370,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "HeaderRows",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 372,
                    lEndPos = 380,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "HeadDateRow",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 382,
                    lEndPos = 390,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "HeadDateCol",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 392,
                    lEndPos = 400,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "HeadTotalRow",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 402,
                    lEndPos = 410,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "HeadTotalCol",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 412,
                    lEndPos = 420,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "HeadTraceRow",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 422,
                    lEndPos = 430,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "HeadTraceCol",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 432,
                    lEndPos = 440,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "HeadAcctNoRow",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 442,
                    lEndPos = 450,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "HeadAcctNoCol",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 452,
                    lEndPos = 460,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "PatientCol",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 462,
                    lEndPos = 470,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "DateCol",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 472,
                    lEndPos = 480,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "AmountCol",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 482,
                    lEndPos = 490,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "PmtCodeCol",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 492,
                    lEndPos = 500,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "DescriptionCol",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 502,
                    lEndPos = 510,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "ReferenceCol",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 512,
                    lEndPos = 520,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "DateFormat",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 522,
                    lEndPos = 530,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "DateDelimeter",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 532,
                    lEndPos = 540,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "DateDelimeterChar",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 542,
                    lEndPos = 544,
                    lMaxLen = 2
                },
                new stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "AmountFormat",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 546,
                    lEndPos = 554,
                    lMaxLen = 8
                }
            };
            // One index, over siColId 1. lKeyLen 9 is LBPayer's lMaxLen of 7 plus the same 2 bytes
            // that turn an 8-byte key column into 10 in the other tables.
            LBPAYER_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siFldsInKey 1 matches the length of siColIdxId, as it does in every index
                    // shown in these tables.
                    szTableName = "LBPAYER",
                    siIdxId = 1,
                    szName = "LBPAYER_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1}
                }
            };
            // Must follow both lists, since pColumn and pIndex are read from them here. siNumCol
            // 28 and siNumIdx 1 are the list counts, and lRecSize 556 is AmountFormat's lEndPos,
            // 554, plus 2. siPrimaryIdx 0 is the zero-based slot of LBPAYER_PRIMARY. lBufSize 682
            // is a separate literal not derived from the column list in this code, so resizing a
            // column means checking it by hand.
            LBPAYER_tab = new stHdrOO4Otbl
            {
                szTableName = "LBPAYER",
                siNumCol = 28,
                lRecSize = 556,
                lBufSize = 682,
                pColumn= LBPAYER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LBPAYER_idx
            };
        }
    }
}
