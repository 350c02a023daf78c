/*
 * Defines the PTPERST table as data: seventeen column descriptors, two index descriptors and a
 * table descriptor that refers to both lists. Twelve of the columns form six Score and Abnormal
 * pairs. Each column in a pair takes 10 positions, so the pair's starting positions step by 10,
 * from 38 up to 148. The constructor fills everything, and GetTableDefn returns the stored
 * descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTPERST
    {
        public List<stHdrOO4Ocol> PTPERST_col { get; set; }
        public List<stHdrOO4Oindex> PTPERST_idx { get; set; }
        /// <summary>
        /// pColumn and pIndex take whichever lists the properties hold during construction. A list
        /// assigned to PTPERST_col or PTPERST_idx afterwards is not seen through this descriptor.
        /// </summary>
        public stHdrOO4Otbl PTPERST_tab { get; set; }

        /// <summary>
        /// Returns whatever PTPERST_tab currently holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERST_tab;
        }

        /// <summary>
        /// The order matters: the table descriptor reads both list properties, so it can only be
        /// built after they are set.
        /// </summary>
        public PTPERST()
        {
            // Each column starts two positions past the previous lEndPos, and lEndPos is lBegPos
            // plus lMaxLen. For example, PerProg spans 20 to 27 with length 7, so PerType starts
            // at 29. Inserting a column means shifting every later lBegPos and lEndPos.
            PTPERST_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // PerProg and PerType, with siType 96, have an lMaxLen of 7 for an lPrec of 6.
                    // Every siType 2 column takes 8, whether its lPrec is 10 as for the ids or 5
                    // as for the scores.
                    siColId = 1,
                    szName = "PtPerSt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "PerProg",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "PerType",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 29,
                    lEndPos = 36,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "PS1Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 38,
                    lEndPos = 46,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "PS1Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "PS2Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "PS2Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "PS3Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 78,
                    lEndPos = 86,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "PS3Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 88,
                    lEndPos = 96,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "PS4Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 98,
                    lEndPos = 106,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "PS4Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 108,
                    lEndPos = 116,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "PS5Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 118,
                    lEndPos = 126,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "PS5Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 128,
                    lEndPos = 136,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "PS6Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 138,
                    lEndPos = 146,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "PS6Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 148,
                    lEndPos = 156,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 158,
                    lEndPos = 166,
                    lMaxLen = 8,
                }
            };
            // Keys on column 2 (Patient) with siUnique 0. lKeyLen is that column's lMaxLen of 8
            // plus 2, which gives 10.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPERST",
                siIdxId = 1,
                szName = "PTPERST_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    2
                }
            });
            // The primary entry is second in the list, which is why the descriptor below sets
            // siPrimaryIdx to 1, a zero-based position and not this entry's siIdxId.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPERST",
                siIdxId = 2,
                szName = "PTPERST_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    1
                }
            });
            PTPERST_idx = indexList;
            // siNumCol 17 and siNumIdx 2 repeat the list counts. lRecSize 168 is the last lEndPos
            // of 166 plus 2. It also equals the summed lMaxLen of 134 (fifteen columns of 8 plus
            // two of 7) plus 2 for each of the 17 columns.
            PTPERST_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPERST",
                siNumCol = 17,
                lRecSize = 168,
                lBufSize = 258,
                pColumn = PTPERST_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTPERST_idx
            };
        }
    }
}
