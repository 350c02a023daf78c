/*
 * Describes the EF_ANSWERHIS table purely as literal metadata. The constructor first fills a list
 * of 25 column headers with their byte layout. It then fills a list of 17 index headers that name
 * their key columns by siColId. Last, it builds a table header that carries both lists along with
 * counts and sizes, and GetTableDefn hands back that header. Nothing here reads a database, so
 * every figure is kept by hand, and a change to one list has to be matched in the related counts,
 * positions and key lengths.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_ANSWERHIS
    {
        /// <summary>
        /// Public setters allow replacing this list after construction, but the table header keeps
        /// the list it was given in the constructor.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_ANSWERHIS_col { get; set; }
        /// <summary>
        /// siPrimaryIdx on the table header refers to an entry of this list by zero-based position,
        /// not by siIdxId.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_ANSWERHIS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_ANSWERHIS_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor without recomputing anything from the column
        /// or index properties.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_ANSWERHIS_tab;
        }
        public EF_ANSWERHIS()
        {
            // Each column occupies lBegPos to lEndPos, with lEndPos = lBegPos + lMaxLen, and the
            // next column starts two bytes later: Id runs 0 to 8, and HistoryTimeStamp starts at
            // 10 and ends at 10 + 12 = 22. Inserting or resizing a column shifts every later
            // position.
            EF_ANSWERHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new(){siColId= 1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new(){siColId= 2, szName="HistoryTimeStamp", siType=0, lPrec=11, lBegPos=10, lEndPos=22, lMaxLen=12},
                new(){siColId= 3, szName="AnswerId", siType=2, lPrec=10, lBegPos=24, lEndPos=32, lMaxLen=8},
                new(){siColId= 4, szName="PatientFormId", siType=2, lPrec=10, lBegPos=34, lEndPos=42, lMaxLen=8},
                new(){siColId= 5, szName="PatientPageId", siType=2, lPrec=10, lBegPos=44, lEndPos=52, lMaxLen=8},
                new(){siColId= 6, szName="PatientSectionId", siType=2, lPrec=10, lBegPos=54, lEndPos=62, lMaxLen=8},
                new(){siColId= 7, szName="SectionQuestionId", siType=96, lPrec=32, lBegPos=64, lEndPos=97, lMaxLen=33},
                new(){siColId= 8, szName="QuestionId", siType=96, lPrec=32, lBegPos=99, lEndPos=132, lMaxLen=33},
                new(){siColId= 9, szName="Index", siType=2, lPrec=5, lBegPos=134, lEndPos=142, lMaxLen=8},
                new(){siColId= 10, szName="ParentAnswerId", siType=2, lPrec=10, lBegPos=144, lEndPos=152, lMaxLen=8},
                new(){siColId= 11, szName="LanguageCode", siType=1, lPrec=255, lBegPos=154, lEndPos=410, lMaxLen=256},
                new(){siColId= 12, szName="ANSWERTEXT", siType=112, lPrec=1, lBegPos=412, lEndPos=896, lMaxLen=484},
                new(){siColId= 13, szName="ListItemId", siType=96, lPrec=32, lBegPos=898, lEndPos=931, lMaxLen=33},
                new(){siColId= 14, szName="HasBinary", siType=2, lPrec=5, lBegPos=933, lEndPos=941, lMaxLen=8},
                new(){siColId= 15, szName="ExpiryDate", siType=12, lPrec=1, lBegPos=943, lEndPos=951, lMaxLen=8},
                new(){siColId= 16, szName="Deleted", siType=2, lPrec=5, lBegPos=953, lEndPos=961, lMaxLen=8},
                new(){siColId= 17, szName="CreateAudit", siType=2, lPrec=10, lBegPos=963, lEndPos=971, lMaxLen=8},
                new(){siColId= 18, szName="ModifyAudit", siType=2, lPrec=10, lBegPos=973, lEndPos=981, lMaxLen=8},
                new(){siColId= 19, szName="DeleteAudit", siType=2, lPrec=10, lBegPos=983, lEndPos=991, lMaxLen=8},
                new(){siColId= 20, szName="ReviewAudit", siType=2, lPrec=10, lBegPos=993, lEndPos=1001, lMaxLen=8},
                new(){siColId= 21, szName="ApprovalAudit", siType=2, lPrec=10, lBegPos=1003, lEndPos=1011, lMaxLen=8},
                new(){siColId= 22, szName="PatientId", siType=2, lPrec=10, lBegPos=1013, lEndPos=1021, lMaxLen=8},
                new(){siColId= 23, szName="ParentListItemId", siType=96, lPrec=32, lBegPos=1023, lEndPos=1056, lMaxLen=33},
                new(){siColId= 24, szName="SmartSubQuestionId", siType=96, lPrec=32, lBegPos=1058, lEndPos=1091, lMaxLen=33},
                new(){siColId= 25, szName="TransactionId", siType=96, lPrec=32, lBegPos=1093, lEndPos=1126, lMaxLen=33},
            };

            // Indexes are added in name order and numbered 1 to 17 in that order. Every entry but
            // the last keys one column, and lKeyLen is that column's lMaxLen plus 2, e.g. 8 + 2 =
            // 10 for the numeric keys.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexHeadersList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions: 21 is ApprovalAudit, which sits
            // at list index 20.
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=1, szName="EF_ANSWERHIS_AAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 21 } });
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=2, szName="EF_ANSWERHIS_AIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 3 } });
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=3, szName="EF_ANSWERHIS_CAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 17 } });
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=4, szName="EF_ANSWERHIS_DAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 19 } });
            // Column 13 is ListItemId with lMaxLen 33, giving lKeyLen 35.
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=5, szName="EF_ANSWERHIS_LITEMKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=35, siColIdxId= new short[] { 13 } });
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=6, szName="EF_ANSWERHIS_MAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 18 } });
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=7, szName="EF_ANSWERHIS_PAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 10 } });
            // The only entry with siPrimary set; being eighth in the list, it sits at zero-based
            // position 7, which is the siPrimaryIdx used below.
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=8, szName="EF_ANSWERHIS_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 1 } });
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=9, szName="EF_ANSWERHIS_PLITEMKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=35, siColIdxId= new short[] { 23 } });
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=10, szName="EF_ANSWERHIS_PPGIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 5 } });
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=11, szName="EF_ANSWERHIS_PSCIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 6 } });
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=12, szName="EF_ANSWERHIS_PTFORMKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 4 } });
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=13, szName="EF_ANSWERHIS_QIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=35, siColIdxId= new short[] { 8 } });
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=14, szName="EF_ANSWERHIS_RAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 20 } });
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=15, szName="EF_ANSWERHIS_SCQIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=35, siColIdxId= new short[] { 7 } });
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=16, szName="EF_ANSWERHIS_SMQIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=35, siColIdxId= new short[] { 24 } });
            // Unique but with no key columns: siFldsInKey and lKeyLen are 0, and siColIdxId is an
            // empty array rather than null.
            indexHeadersList.Add(new() { szTableName="EF_ANSWERHIS", siIdxId=17, szName="SYS_IL0000035122C00012$$", siPrimary=0, siUnique=1, siFldsInKey=0, lKeyLen=0, siColIdxId= new short[] {  } });

            EF_ANSWERHIS_idx = indexHeadersList;

            // Built after both lists so that pColumn and pIndex receive them already filled.
            // lRecSize 1128 is TransactionId's lEndPos 1126 plus 2, and siNumCol and siNumIdx just
            // repeat the list counts.
            EF_ANSWERHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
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
