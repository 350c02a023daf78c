/*
 * Describes the EF_ANSWERBINARYHIS table: eight column records, four index records, and a table
 * record built from both lists. Its columns match EF_ANSWERBINARY's, with AnswerHisId and
 * HistoryTimeStamp added after Id, so every later column is shifted by the extra bytes. The
 * constructor fills the columns, then the indexes, then the table, and GetTableDefn returns that
 * table record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_ANSWERBINARYHIS
    {
        /// <summary>
        /// Eight entries, siColId 1 to 8. The two added columns take 8 + 2 and 12 + 2 bytes. That
        /// moves FileName from 20 in the non-history layout to 44 here, and lRecSize from 2522 to
        /// 2546.
        /// </summary>
        public List<stHdrOO4Ocol> EF_ANSWERBINARYHIS_col { get; set; }
        public List<stHdrOO4Oindex> EF_ANSWERBINARYHIS_idx { get; set; }
        /// <summary>
        /// Built after both lists so that pColumn and pIndex get the filled instances. Later
        /// reassignment of the list properties does not reach it.
        /// </summary>
        public stHdrOO4Otbl EF_ANSWERBINARYHIS_tab { get; set; }

        /// <summary>
        /// Returns the table record assigned at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_ANSWERBINARYHIS_tab;
        }

        public EF_ANSWERBINARYHIS() {
            EF_ANSWERBINARYHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Offsets follow lEndPos = lBegPos + lMaxLen, with two bytes before the next
                    // column. For example, HistoryTimeStamp (type 0, lPrec 11, lMaxLen 12) spans
                    // 20 to 32, so AnswerId starts at 34.
                    siColId=1,
                    szName="Id",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=2,
                    szName="AnswerHisId",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=3,
                    szName="HistoryTimeStamp",
                    siType=0,
                    lPrec=11,
                    lBegPos=20,
                    lEndPos=32,
                    lMaxLen=12
                },
                new stHdrOO4Ocol()
                {
                    siColId=4,
                    szName="AnswerId",
                    siType=2,
                    lPrec=10,
                    lBegPos=34,
                    lEndPos=42,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=5,
                    szName="FileName",
                    siType=1,
                    lPrec=1000,
                    lBegPos=44,
                    lEndPos=1045,
                    lMaxLen=1001
                },
                new stHdrOO4Ocol()
                {
                    siColId=6,
                    szName="CONTENT",
                    siType=113,
                    lPrec=1,
                    lBegPos=1047,
                    lEndPos=1531,
                    lMaxLen=484
                },
                new stHdrOO4Ocol()
                {
                    siColId=7,
                    szName="ContentType",
                    siType=1,
                    lPrec=1000,
                    lBegPos=1533,
                    lEndPos=2534,
                    lMaxLen=1001
                },
                new stHdrOO4Ocol()
                {
                    siColId=8,
                    szName="Type",
                    siType=2,
                    lPrec=5,
                    lBegPos=2536,
                    lEndPos=2544,
                    lMaxLen=8
                }

            };

            //Indexes

            #region EF_ANSWERBINARYHIS_idx
            EF_ANSWERBINARYHIS_idx = new List<stHdrOO4Oindex>();
            {
                // Keys on siColId 4, AnswerId, not on column 2. siColIdxId names column ids, and
                // the ids shifted when the history columns were placed ahead of it.
                EF_ANSWERBINARYHIS_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWERBINARYHIS",
                    siIdxId = 1,
                    szName = "EF_ANSWERBINARYHIS_AIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 4 }
                });

                // Keys on siColId 2, AnswerHisId.
                EF_ANSWERBINARYHIS_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWERBINARYHIS",
                    siIdxId = 2,
                    szName = "EF_ANSWERBINARYHIS_ANIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                });

                // The primary key on Id, at zero-based position 2 with siIdxId 3. That position is
                // the table's siPrimaryIdx, so adding an index that sorts before it by name would
                // change which entry siPrimaryIdx points at.
                EF_ANSWERBINARYHIS_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWERBINARYHIS",
                    siIdxId = 3,
                    szName = "EF_ANSWERBINARYHIS_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

                // Marked unique with no key fields, zero key length and an empty siColIdxId. It is
                // the fourth entry behind siNumIdx 4.
                EF_ANSWERBINARYHIS_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWERBINARYHIS",
                    siIdxId = 4,
                    szName = "SYS_IL0000035135C00006$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { }
                });
            }
            #endregion
            //Tables
            EF_ANSWERBINARYHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_ANSWERBINARYHIS",
                siNumCol = 8,
                lRecSize = 2546,
                lBufSize = 2570,
                pColumn = EF_ANSWERBINARYHIS_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = EF_ANSWERBINARYHIS_idx
            };

        } //end EF_ANSWERBINARYHIS function
    }
}
