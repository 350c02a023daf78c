/*
 * Fills in a fixed description of the PTPERST table when constructed: seventeen column entries
 * with type codes and byte offsets, two indexes that name columns by siColId, and a table entry
 * that carries both lists plus counts and sizes. GetTableDefn returns the table entry. Most of the
 * record is six pairs of 8-byte Score and Abnormal columns laid out back to back.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// DBC file creation code for table PTPERST
    /// </summary>
    public class PTPERST
    {
        //column definition
        public List<stHdrOO4Ocol> PTPERST_col
        {
            // The constructor sets this list and copies its value into the table entry's pColumn.
            // Assigning another list later does not change PTPERST_tab.
            get;
            set;
        }

        //index definition
        public List<stHdrOO4Oindex> PTPERST_idx
        {
            // pIndex is taken from this value during construction, so a later assignment here is
            // not seen through GetTableDefn.
            get;
            set;
        }

        //table definition
        public stHdrOO4Otbl PTPERST_tab
        {
            get;
            set;
        }

        /// <summary>
        /// return the column and index definition structure
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the stored table entry, or a replacement assigned through the public setter.
            return PTPERST_tab;
        }


        /// <summary>
        /// constructor
        /// </summary>
        public PTPERST()
        {
            // Each column starts two bytes past the previous lEndPos, and lEndPos = lBegPos +
            // lMaxLen. Every 8-byte column therefore begins 10 bytes after the one before, with
            // PS1Score at 38 and PS6Abnormal at 148. A width change shifts all later offsets and
            // lRecSize.
            PTPERST_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // The two type 96 columns, PerProg and PerType, have lPrec 6 and lMaxLen 7.
                    // Every type 2 column is 8 bytes, whether lPrec is 10 or 5.
                    siColId = 1,
                    szName = "PtPerSt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "PerProg",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "PerType",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 29,
                    lEndPos = 36,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "PS1Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 38,
                    lEndPos = 46,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "PS1Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "PS2Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "PS2Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "PS3Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 78,
                    lEndPos = 86,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "PS3Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 88,
                    lEndPos = 96,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "PS4Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 98,
                    lEndPos = 106,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "PS4Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 108,
                    lEndPos = 116,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "PS5Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 118,
                    lEndPos = 126,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "PS5Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 128,
                    lEndPos = 136,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "PS6Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 138,
                    lEndPos = 146,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "PS6Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 148,
                    lEndPos = 156,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 158,
                    lEndPos = 166,
                    lMaxLen = 8
                }
            };

            // Two indexes, in alphabetical name order, with siIdxId 1 and 2. The primary is
            // second, so its zero-based position 1 is what siPrimaryIdx records.
            List<stHdrOO4Oindex> stTableIndex = new List<stHdrOO4Oindex>();

            // Non-unique lookup by Patient (siColId 2), with key length 8 + 2 = 10.
            stTableIndex.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "PTPERST",
                siIdxId = 1,
                szName = "PTPERST_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },

            }
            );
            // Primary and unique key on PtPerSt (siColId 1), also 10 bytes by the same lMaxLen + 2
            // rule.
            stTableIndex.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "PTPERST",
                siIdxId = 2,
                szName = "PTPERST_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },

            }
            );

            // The list has to be stored before the table entry is built, because pIndex below
            // takes its value from PTPERST_idx.
            PTPERST_idx = stTableIndex;

            // lRecSize 168 is Audit's lEndPos 166 plus the two-byte gap, and lBufSize 258 is 90
            // above that. The counts 17 and 2 are literals and need updating alongside the lists.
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
      
    }//end of table class
}//end of namespace
