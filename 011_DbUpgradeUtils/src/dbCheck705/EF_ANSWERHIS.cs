/*
 * Builds a fixed description of the EF_ANSWERHIS table in its constructor: 25 column descriptors
 * with their positions and lengths, 17 index descriptors that point at columns by siColId, and one
 * table descriptor that holds both lists along with counts and sizes. GetTableDefn hands back that
 * table descriptor and recomputes nothing. The counts, record size, key lengths and primary-index
 * position are written as literals rather than derived from the lists. An edit to either list
 * leaves them unchanged unless they are edited too.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_ANSWERHIS
    {
        /// <summary>
        /// Column descriptors in siColId order. The table descriptor's pColumn holds this same list
        /// instance, so changes to its entries show through both, but assigning a new list here
        /// does not update pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> EF_ANSWERHIS_col { get; set; }
        /// <summary>
        /// Each siColIdxId entry in these descriptors is a siColId from the column list, counted
        /// from 1, not a zero-based list position.
        /// </summary>
        public List<stHdrOO4Oindex> EF_ANSWERHIS_idx { get; set; }
        public stHdrOO4Otbl EF_ANSWERHIS_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built by the constructor, so every call on one instance gives the
        /// same column and index list instances.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_ANSWERHIS_tab;
        }

        public EF_ANSWERHIS()
        {
            // Each column spans lMaxLen positions from lBegPos to lEndPos, and the next column
            // starts two positions after the previous lEndPos. For example, Id runs 0 to 8 (8
            // long), HistoryTimeStamp runs 10 to 22 (12 long), and AnswerId starts at 24. Changing
            // one lMaxLen therefore shifts every later lBegPos and lEndPos, ending with
            // TransactionId at 1126.
            EF_ANSWERHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 2, szName = "HistoryTimeStamp", siType = 0, lPrec=11, lBegPos=10, lEndPos=22, lMaxLen=12 },
                new stHdrOO4Ocol { siColId = 3, szName = "AnswerId", siType = 2, lPrec=10, lBegPos=24, lEndPos=32, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 4, szName = "PatientFormId", siType = 2, lPrec=10, lBegPos=34, lEndPos=42, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 5, szName = "PatientPageId", siType = 2, lPrec=10, lBegPos=44, lEndPos=52, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 6, szName = "PatientSectionId", siType = 2, lPrec=10, lBegPos=54, lEndPos=62, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 7, szName = "SectionQuestionId", siType = 96, lPrec=32, lBegPos=64, lEndPos=97, lMaxLen=33 },
                new stHdrOO4Ocol { siColId = 8, szName = "QuestionId", siType = 96, lPrec=32, lBegPos=99, lEndPos=132, lMaxLen=33 },
                new stHdrOO4Ocol { siColId = 9, szName = "Index", siType = 2, lPrec=5, lBegPos=134, lEndPos=142, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 10, szName = "ParentAnswerId", siType = 2, lPrec=10, lBegPos=144, lEndPos=152, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 11, szName = "LanguageCode", siType = 1, lPrec=255, lBegPos=154, lEndPos=410, lMaxLen=256 },
                new stHdrOO4Ocol { siColId = 12, szName = "ANSWERTEXT", siType = 112, lPrec=1, lBegPos=412, lEndPos=896, lMaxLen=484 },
                new stHdrOO4Ocol { siColId = 13, szName = "ListItemId", siType = 96, lPrec=32, lBegPos=898, lEndPos=931, lMaxLen=33 },
                new stHdrOO4Ocol { siColId = 14, szName = "HasBinary", siType = 2, lPrec=5, lBegPos=933, lEndPos=941, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 15, szName = "ExpiryDate", siType = 12, lPrec=1, lBegPos=943, lEndPos=951, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 16, szName = "Deleted", siType = 2, lPrec=5, lBegPos=953, lEndPos=961, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 17, szName = "CreateAudit", siType = 2, lPrec=10, lBegPos=963, lEndPos=971, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 18, szName = "ModifyAudit", siType = 2, lPrec=10, lBegPos=973, lEndPos=981, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 19, szName = "DeleteAudit", siType = 2, lPrec=10, lBegPos=983, lEndPos=991, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 20, szName = "ReviewAudit", siType = 2, lPrec=10, lBegPos=993, lEndPos=1001, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 21, szName = "ApprovalAudit", siType = 2, lPrec=10, lBegPos=1003, lEndPos=1011, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 22, szName = "PatientId", siType = 2, lPrec=10, lBegPos=1013, lEndPos=1021, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 23, szName = "ParentListItemId", siType = 96, lPrec=32, lBegPos=1023, lEndPos=1056, lMaxLen=33 },
                new stHdrOO4Ocol { siColId = 24, szName = "SmartSubQuestionId", siType = 96, lPrec=32, lBegPos=1058, lEndPos=1091, lMaxLen=33 },
                new stHdrOO4Ocol { siColId = 25, szName = "TransactionId", siType = 96, lPrec=32, lBegPos=1093, lEndPos=1126, lMaxLen=33 }
            };

            // Indexes are added in name order, and siIdxId counts them from 1 in that same order.
            // The order of these Add calls therefore also fixes the zero-based siPrimaryIdx set
            // below.
            EF_ANSWERHIS_idx = new List<stHdrOO4Oindex>();

            // In every entry, lKeyLen equals the sum over its key columns of that column's lMaxLen
            // plus 2. ApprovalAudit (column 21) has lMaxLen 8, giving 10.
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 1, szName = "EF_ANSWERHIS_AAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 21 } });
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 2, szName = "EF_ANSWERHIS_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 3 } });
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 3, szName = "EF_ANSWERHIS_CAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 17 } });
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 4, szName = "EF_ANSWERHIS_DAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 19 } });
            // ListItemId (column 13) has lMaxLen 33, so its key length is 33 + 2 = 35, as with the
            // other 33-long columns keyed here.
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 5, szName = "EF_ANSWERHIS_LITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId=new short[]{ 13 } });
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 6, szName = "EF_ANSWERHIS_MAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 18 } });
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 7, szName = "EF_ANSWERHIS_PAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 10 } });
            // This is the only entry with siPrimary and siUnique both set to 1; it keys on Id. As
            // the eighth Add call, it sits at list position 7, which is what siPrimaryIdx points
            // at.
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 8, szName = "EF_ANSWERHIS_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 1 } });
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 9, szName = "EF_ANSWERHIS_PLITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId=new short[]{ 23 } });
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 10, szName = "EF_ANSWERHIS_PPGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 5 } });
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 11, szName = "EF_ANSWERHIS_PSCIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 6 } });
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 12, szName = "EF_ANSWERHIS_PTFORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 4 } });
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 13, szName = "EF_ANSWERHIS_QIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId=new short[]{ 8 } });
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 14, szName = "EF_ANSWERHIS_RAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 20 } });
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 15, szName = "EF_ANSWERHIS_SCQIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId=new short[]{ 7 } });
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 16, szName = "EF_ANSWERHIS_SMQIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId=new short[]{ 24 } });
            // Marked unique but lists no key columns, so siFldsInKey and lKeyLen are zero and
            // siColIdxId is empty. It is still counted among the 17 in siNumIdx.
            EF_ANSWERHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_ANSWERHIS", siIdxId = 17, szName = "SYS_IL0000035122C00012$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId=new short[]{  } });

            // lRecSize 1128 is TransactionId's lEndPos 1126 plus the same two-position step used
            // between columns. siNumCol and siNumIdx repeat the list counts of 25 and 17.
            // siPrimaryIdx 7 is the zero-based position of EF_ANSWERHIS_PK, whose siIdxId is 8.
            EF_ANSWERHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_ANSWERHIS",
                siNumCol = 25,
                lRecSize = 1128,
                lBufSize = 1230,
                pColumn = EF_ANSWERHIS_col,
                siNumIdx = 17,
                siPrimaryIdx = 7,
                pIndex = EF_ANSWERHIS_idx
            };
        }
    }
}
