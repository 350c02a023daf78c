/*
 * Builds an in-memory description of one table's record layout: 25 columns with byte offsets, 17
 * indexes, and a header object that ties the two lists together. The constructor fills all three
 * properties, and GetTableDefn hands out only the header. The header holds references to the same
 * column and index lists. Counts, offsets and key lengths are literal values, so they stay
 * consistent only if they are edited together by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_ANSWERHIS
    {

        /// <summary>
        /// Entries are in siColId order, 1 to 25. The siColIdxId arrays in the indexes hold these
        /// ids, not list positions, so id 3 (AnswerId) is the item at position 2.
        /// </summary>
        public List<stHdrOO4Ocol> EF_ANSWERHIS_col { get; set; }
        public List<stHdrOO4Oindex> EF_ANSWERHIS_idx { get; set; }
        public stHdrOO4Otbl EF_ANSWERHIS_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor. Because the properties have public setters,
        /// assigning a new list to EF_ANSWERHIS_col or EF_ANSWERHIS_idx later does not change the
        /// pColumn or pIndex held by the header. Changing the contents of the same list objects
        /// does show through the header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_ANSWERHIS_tab;
        }

        /// <summary>
        /// Each instance builds fresh lists and a fresh header, so callers do not share mutable
        /// state between instances.
        /// </summary>
        public EF_ANSWERHIS()
        {
            // Each column spans lBegPos to lEndPos = lBegPos + lMaxLen, and the next column starts
            // two bytes later: Id runs 0..8 and HistoryTimeStamp 10..22. Columns with siType 96 or
            // 1 have lMaxLen = lPrec + 1 (32 to 33, 255 to 256). Columns with siType 2 take 8
            // bytes whether lPrec is 10 or 5. Changing one lMaxLen means shifting every later
            // offset and lRecSize.
            EF_ANSWERHIS_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol { siColId=2, szName="HistoryTimeStamp", siType=0, lPrec=11, lBegPos=10, lEndPos=22, lMaxLen=12},
                new stHdrOO4Ocol { siColId=3, szName="AnswerId", siType=2, lPrec=10, lBegPos=24, lEndPos=32, lMaxLen=8},
                new stHdrOO4Ocol { siColId=4, szName="PatientFormId", siType=2, lPrec=10, lBegPos=34, lEndPos=42, lMaxLen=8},
                new stHdrOO4Ocol { siColId=5, szName="PatientPageId", siType=2, lPrec=10, lBegPos=44, lEndPos=52, lMaxLen=8},
                new stHdrOO4Ocol { siColId=6, szName="PatientSectionId", siType=2, lPrec=10, lBegPos=54, lEndPos=62, lMaxLen=8},
                new stHdrOO4Ocol { siColId=7, szName="SectionQuestionId", siType=96, lPrec=32, lBegPos=64, lEndPos=97, lMaxLen=33},
                new stHdrOO4Ocol { siColId=8, szName="QuestionId", siType=96, lPrec=32, lBegPos=99, lEndPos=132, lMaxLen=33},
                new stHdrOO4Ocol { siColId=9, szName="Index", siType=2, lPrec=5, lBegPos=134, lEndPos=142, lMaxLen=8},
                new stHdrOO4Ocol { siColId=10, szName="ParentAnswerId", siType=2, lPrec=10, lBegPos=144, lEndPos=152, lMaxLen=8},
                new stHdrOO4Ocol { siColId=11, szName="LanguageCode", siType=1, lPrec=255, lBegPos=154, lEndPos=410, lMaxLen=256},
                new stHdrOO4Ocol { siColId=12, szName="ANSWERTEXT", siType=112, lPrec=1, lBegPos=412, lEndPos=896, lMaxLen=484},
                new stHdrOO4Ocol { siColId=13, szName="ListItemId", siType=96, lPrec=32, lBegPos=898, lEndPos=931, lMaxLen=33},
                new stHdrOO4Ocol { siColId=14, szName="HasBinary", siType=2, lPrec=5, lBegPos=933, lEndPos=941, lMaxLen=8},
                new stHdrOO4Ocol { siColId=15, szName="ExpiryDate", siType=12, lPrec=1, lBegPos=943, lEndPos=951, lMaxLen=8},
                new stHdrOO4Ocol { siColId=16, szName="Deleted", siType=2, lPrec=5, lBegPos=953, lEndPos=961, lMaxLen=8},
                new stHdrOO4Ocol { siColId=17, szName="CreateAudit", siType=2, lPrec=10, lBegPos=963, lEndPos=971, lMaxLen=8},
                new stHdrOO4Ocol { siColId=18, szName="ModifyAudit", siType=2, lPrec=10, lBegPos=973, lEndPos=981, lMaxLen=8},
                new stHdrOO4Ocol { siColId=19, szName="DeleteAudit", siType=2, lPrec=10, lBegPos=983, lEndPos=991, lMaxLen=8},
                new stHdrOO4Ocol { siColId=20, szName="ReviewAudit", siType=2, lPrec=10, lBegPos=993, lEndPos=1001, lMaxLen=8},
                new stHdrOO4Ocol { siColId=21, szName="ApprovalAudit", siType=2, lPrec=10, lBegPos=1003, lEndPos=1011, lMaxLen=8},
                new stHdrOO4Ocol { siColId=22, szName="PatientId", siType=2, lPrec=10, lBegPos=1013, lEndPos=1021, lMaxLen=8},
                new stHdrOO4Ocol { siColId=23, szName="ParentListItemId", siType=96, lPrec=32, lBegPos=1023, lEndPos=1056, lMaxLen=33},
                new stHdrOO4Ocol { siColId=24, szName="SmartSubQuestionId", siType=96, lPrec=32, lBegPos=1058, lEndPos=1091, lMaxLen=33},
                new stHdrOO4Ocol { siColId=25, szName="TransactionId", siType=96, lPrec=32, lBegPos=1093, lEndPos=1126, lMaxLen=33}
            };
            // The indexes are collected in a local list and published through EF_ANSWERHIS_idx
            // only after all of them are added. Each lKeyLen is the key column's lMaxLen plus 2: 8
            // + 2 = 10 for the siType 2 columns, and 33 + 2 = 35 for QuestionId, ListItemId and
            // the other siType 96 columns.
            var EF_ANSWERHIS_idx_1 = new List<stHdrOO4Oindex>();
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=1, szName="EF_ANSWERHIS_AAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {21}});
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=2, szName="EF_ANSWERHIS_AIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {3}});
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=3, szName="EF_ANSWERHIS_CAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {17}});
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=4, szName="EF_ANSWERHIS_DAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {19}});
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=5, szName="EF_ANSWERHIS_LITEMKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=35, siColIdxId = new short[] {13}});
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=6, szName="EF_ANSWERHIS_MAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {18}});
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=7, szName="EF_ANSWERHIS_PAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {10}});
            // This is the only entry with siPrimary=1. siIdxId values follow alphabetical order of
            // szName, so this key sits at zero-based position 7, which the header records as
            // siPrimaryIdx. Adding an index that sorts before it moves it and requires
            // siPrimaryIdx to change.
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=8, szName="EF_ANSWERHIS_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {1}});
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=9, szName="EF_ANSWERHIS_PLITEMKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=35, siColIdxId = new short[] {23}});
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=10, szName="EF_ANSWERHIS_PPGIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {5}});
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=11, szName="EF_ANSWERHIS_PSCIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {6}});
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=12, szName="EF_ANSWERHIS_PTFORMKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {4}});
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=13, szName="EF_ANSWERHIS_QIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=35, siColIdxId = new short[] {8}});
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=14, szName="EF_ANSWERHIS_RAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {20}});
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=15, szName="EF_ANSWERHIS_SCQIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=35, siColIdxId = new short[] {7}});
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=16, szName="EF_ANSWERHIS_SMQIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=35, siColIdxId = new short[] {24}});
            // This entry has no key columns, so siFldsInKey and lKeyLen are 0 and siColIdxId is an
            // empty array. It is still counted in the header's siNumIdx of 17.
            EF_ANSWERHIS_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_ANSWERHIS", siIdxId=17, szName="SYS_IL0000035122C00012$$", siPrimary=0, siUnique=1, siFldsInKey=0, lKeyLen=0, siColIdxId = new short[] {}});
            EF_ANSWERHIS_idx = EF_ANSWERHIS_idx_1;
            // siNumCol=25 and siNumIdx=17 repeat the list counts and are not derived from them.
            // lRecSize 1128 is the last lEndPos (1126) plus the two-byte gap.
            EF_ANSWERHIS_tab = new stHdrOO4Otbl
{
 szTableName="EF_ANSWERHIS", siNumCol=25, lRecSize=1128, lBufSize=1230, pColumn=EF_ANSWERHIS_col, siNumIdx=17, siPrimaryIdx=7, pIndex=EF_ANSWERHIS_idx
};
        }
    }
}
