/*
 * Builds the CLAIM table description in the constructor: nineteen columns at fixed byte offsets in
 * one record, seven indexes that name their key columns by siColId, and a table entry that bundles
 * both lists with their counts and record size. Callers construct the class and then read the
 * result through GetTableDefn or the public properties.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CLAIM
    {
        /// <summary>
        /// Columns are in siColId order, and lEndPos is lBegPos plus lMaxLen. The next column
        /// begins two bytes after the previous one ends, so Type spans 0 to 8 and Id starts at 10.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIM_col { get; set; }

        /// <summary>
        /// Entries are in siIdxId order, so the entry with siIdxId n sits at list position n - 1.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIM_idx { get; set; }

        public stHdrOO4Otbl CLAIM_tab { get; set; }

        /// <summary>
        /// Returns whatever CLAIM_tab holds now; because the setter is public, this is the
        /// constructor's table only until a caller assigns another.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIM_tab;
        }

        public CLAIM()
        {
            // For the siType 1 and 96 columns, lMaxLen is lPrec plus one, e.g. ControlNumber has
            // lPrec 50 and lMaxLen 51. Every siType 2 column is 8 bytes, whatever its lPrec.
            CLAIM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Date", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "FormType", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Insurance", siType = 96, lPrec = 6, lBegPos = 70, lEndPos = 77, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 9, szName = "Doctor", siType = 96, lPrec = 10, lBegPos = 79, lEndPos = 90, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 10, szName = "HeldType", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "BUFFER", siType = 112, lPrec = 1, lBegPos = 102, lEndPos = 586, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 12, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 588, lEndPos = 596, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "ControlNumber", siType = 1, lPrec = 50, lBegPos = 598, lEndPos = 649, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 14, szName = "IsVoid", siType = 2, lPrec = 5, lBegPos = 651, lEndPos = 659, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "SubmitterClmId", siType = 1, lPrec = 38, lBegPos = 661, lEndPos = 700, lMaxLen = 39 },
                new stHdrOO4Ocol { siColId = 16, szName = "EDI", siType = 1, lPrec = 15, lBegPos = 702, lEndPos = 718, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 17, szName = "Claim", siType = 2, lPrec = 10, lBegPos = 720, lEndPos = 728, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "EDIStatus", siType = 2, lPrec = 5, lBegPos = 730, lEndPos = 738, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "Facility", siType = 96, lPrec = 6, lBegPos = 740, lEndPos = 747, lMaxLen = 7 }
            };
            // All seven index entries are appended to this one list, so the list order matches
            // siIdxId 1 to 7.
            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex idx1 = new stHdrOO4Oindex();
            idx1.szTableName = "CLAIM";
            idx1.siIdxId = 1;
            idx1.szName = "CLAIM_DATEKEY";
            idx1.siPrimary = 0;
            idx1.siUnique = 0;
            idx1.siFldsInKey = 1;
            // lKeyLen is the sum of lMaxLen plus two over the key columns: Date has lMaxLen 8, so
            // 8 + 2 = 10.
            idx1.lKeyLen = 10;
            idx1.siColIdxId = new short[] { 6};
            idxList.Add(idx1);
            stHdrOO4Oindex idx2 = new stHdrOO4Oindex();
            idx2.szTableName = "CLAIM";
            idx2.siIdxId = 2;
            idx2.szName = "CLAIM_FORMINS";
            idx2.siPrimary = 0;
            idx2.siUnique = 0;
            idx2.siFldsInKey = 2;
            // Traced: FormType (8 + 2) plus Insurance (7 + 2) gives 19.
            idx2.lKeyLen = 19;
            idx2.siColIdxId = new short[] { 7, 8};
            idxList.Add(idx2);
            stHdrOO4Oindex idx3 = new stHdrOO4Oindex();
            idx3.szTableName = "CLAIM";
            idx3.siIdxId = 3;
            idx3.szName = "CLAIM_FORMPRAC";
            idx3.siPrimary = 0;
            idx3.siUnique = 0;
            idx3.siFldsInKey = 2;
            idx3.lKeyLen = 20;
            idx3.siColIdxId = new short[] { 7, 12};
            idxList.Add(idx3);
            stHdrOO4Oindex idx4 = new stHdrOO4Oindex();
            idx4.szTableName = "CLAIM";
            idx4.siIdxId = 4;
            idx4.szName = "CLAIM_PATIENTKEY";
            idx4.siPrimary = 0;
            idx4.siUnique = 0;
            idx4.siFldsInKey = 1;
            idx4.lKeyLen = 10;
            idx4.siColIdxId = new short[] { 4};
            idxList.Add(idx4);
            stHdrOO4Oindex idx5 = new stHdrOO4Oindex();
            idx5.szTableName = "CLAIM";
            idx5.siIdxId = 5;
            idx5.szName = "CLAIM_PRIMARY";
            // This is the only entry with siPrimary set. It is fifth in the list, which is why the
            // table entry below uses siPrimaryIdx 4 rather than its siIdxId of 5.
            idx5.siPrimary = 1;
            idx5.siUnique = 1;
            idx5.siFldsInKey = 3;
            idx5.lKeyLen = 30;
            // siColIdxId holds siColId numbers, not list positions, so { 1, 2, 3 } is Type, Id and
            // InsNumber, giving 3 × (8 + 2) = 30.
            idx5.siColIdxId = new short[] { 1, 2, 3};
            idxList.Add(idx5);
            stHdrOO4Oindex idx6 = new stHdrOO4Oindex();
            idx6.szTableName = "CLAIM";
            idx6.siIdxId = 6;
            idx6.szName = "CLAIM_SUBMITTERCLMID";
            idx6.siPrimary = 0;
            idx6.siUnique = 0;
            idx6.siFldsInKey = 1;
            idx6.lKeyLen = 41;
            idx6.siColIdxId = new short[] { 15};
            idxList.Add(idx6);
            stHdrOO4Oindex idx7 = new stHdrOO4Oindex();
            idx7.szTableName = "CLAIM";
            idx7.siIdxId = 7;
            idx7.szName = "SYS_IL0000035049C00011$$";
            idx7.siPrimary = 0;
            idx7.siUnique = 1;
            // This entry has no key columns, so siFldsInKey and lKeyLen are both zero and
            // siColIdxId is an empty array, not null.
            idx7.siFldsInKey = 0;
            idx7.lKeyLen = 0;
            idx7.siColIdxId = new short[] { };
            idxList.Add(idx7);
            CLAIM_idx = idxList;
            // siNumCol and siNumIdx repeat the list lengths, and lRecSize 749 is Facility's
            // lEndPos of 747 plus two. This must run after both lists are assigned, or pColumn and
            // pIndex would get null.
            CLAIM_tab = new stHdrOO4Otbl { szTableName = "CLAIM", siNumCol = 19, lRecSize = 749, lBufSize = 830, pColumn = CLAIM_col, siNumIdx = 7, siPrimaryIdx = 4, pIndex = CLAIM_idx };
        }
    }
}
