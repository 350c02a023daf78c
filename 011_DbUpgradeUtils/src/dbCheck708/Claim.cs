/*
 * Describes the CLAIM table's layout as nineteen column descriptors, seven index descriptors and a
 * table descriptor, all built once in the constructor. The table descriptor holds the same column
 * and index list objects, so GetTableDefn exposes everything through one value. Index entries name
 * their columns by siColId, which runs from 1 to 19 in list order.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CLAIM
    {
        public List<stHdrOO4Ocol> CLAIM_col { get; set; }

        public List<stHdrOO4Oindex> CLAIM_idx { get; set; }

        public stHdrOO4Otbl CLAIM_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built by the constructor, not a copy. Changes made through it are
        /// seen by every later caller on this instance.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIM_tab;
        }

        public CLAIM()
        {
            // Each column begins two bytes past the previous lEndPos, and lMaxLen is lEndPos minus
            // lBegPos. Every siType 2 column takes 8 bytes whatever its lPrec. The siType 1 and 96
            // columns have lPrec one less than lMaxLen, as with ControlNumber at 50 and 51. BUFFER
            // alone spans 484 bytes, from 102 to 586.
            CLAIM_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 6, szName = "Date", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 7, szName = "FormType", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 8, szName = "Insurance", siType = 96, lPrec = 6, lBegPos = 70, lEndPos = 77, lMaxLen = 7 }, new stHdrOO4Ocol() { siColId = 9, szName = "Doctor", siType = 96, lPrec = 10, lBegPos = 79, lEndPos = 90, lMaxLen = 11 }, new stHdrOO4Ocol() { siColId = 10, szName = "HeldType", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 11, szName = "BUFFER", siType = 112, lPrec = 1, lBegPos = 102, lEndPos = 586, lMaxLen = 484 }, new stHdrOO4Ocol() { siColId = 12, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 588, lEndPos = 596, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 13, szName = "ControlNumber", siType = 1, lPrec = 50, lBegPos = 598, lEndPos = 649, lMaxLen = 51 }, new stHdrOO4Ocol() { siColId = 14, szName = "IsVoid", siType = 2, lPrec = 5, lBegPos = 651, lEndPos = 659, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 15, szName = "SubmitterClmId", siType = 1, lPrec = 38, lBegPos = 661, lEndPos = 700, lMaxLen = 39 }, new stHdrOO4Ocol() { siColId = 16, szName = "EDI", siType = 1, lPrec = 15, lBegPos = 702, lEndPos = 718, lMaxLen = 16 }, new stHdrOO4Ocol() { siColId = 17, szName = "Claim", siType = 2, lPrec = 10, lBegPos = 720, lEndPos = 728, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 18, szName = "EDIStatus", siType = 2, lPrec = 5, lBegPos = 730, lEndPos = 738, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 19, szName = "Facility", siType = 96, lPrec = 6, lBegPos = 740, lEndPos = 747, lMaxLen = 7 } };
            var indexList = new List<stHdrOO4Oindex>();
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CLAIM", siIdxId = 1, szName = "CLAIM_DATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6 } });
            // lKeyLen adds lMaxLen plus 2 for each key column: FormType 10 plus Insurance 9 gives
            // 19.
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CLAIM", siIdxId = 2, szName = "CLAIM_FORMINS", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 7, 8 } });
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CLAIM", siIdxId = 3, szName = "CLAIM_FORMPRAC", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 7, 12 } });
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CLAIM", siIdxId = 4, szName = "CLAIM_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            // Three 8-byte key columns, each counted as 10, give 30. This entry sits at zero-based
            // position 4, which the table's siPrimaryIdx repeats, so reordering the list means
            // updating that value.
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CLAIM", siIdxId = 5, szName = "CLAIM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } });
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CLAIM", siIdxId = 6, szName = "CLAIM_SUBMITTERCLMID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 41, siColIdxId = new short[] { 15 } });
            // This entry lists no key columns, so siFldsInKey and lKeyLen are both 0 and its
            // column array is empty rather than null.
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CLAIM", siIdxId = 7, szName = "SYS_IL0000035049C00011$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
            CLAIM_idx = indexList;
            // siNumCol and siNumIdx repeat the list counts, and lRecSize is the last lEndPos, 747,
            // plus 2. Adding a column therefore means updating all three.
            CLAIM_tab = new stHdrOO4Otbl() { szTableName = "CLAIM", siNumCol = 19, lRecSize = 749, lBufSize = 830, pColumn = CLAIM_col, siNumIdx = 7, siPrimaryIdx = 4, pIndex = CLAIM_idx };
        }
    }
}
