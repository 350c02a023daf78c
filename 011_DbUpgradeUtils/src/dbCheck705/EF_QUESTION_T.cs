/*
 * Describes the EF_QUESTION_T table as literal data. The constructor builds seven column records
 * and three index records, then a table record that links both lists, and GetTableDefn returns
 * that record. Its primary key spans two columns, and one unique index lists no columns at all.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_QUESTION_T
    {

        public List<stHdrOO4Ocol> EF_QUESTION_T_col { get; set; }
        public List<stHdrOO4Oindex> EF_QUESTION_T_idx { get; set; }
        public stHdrOO4Otbl EF_QUESTION_T_tab { get; set; }


        /// <summary>
        /// Returns the current EF_QUESTION_T_tab value without rebuilding anything.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_QUESTION_T_tab;
        }
        public EF_QUESTION_T()  // Constructors 
        {
            // table Col  Definition  
            EF_QUESTION_T_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol{
                        // Positions chain as lEndPos = lBegPos + lMaxLen, with a 2-byte gap before
                        // the next column, for example 2299 + 484 = 2783 and the next column at
                        // 2785. Id, LanguageCode, Text and PatientText follow lMaxLen = lPrec + 1
                        // (255 + 1 = 256, 1000 + 1 = 1001). INSTRUCTIONS has lPrec 1 with lMaxLen
                        // 484, so its width cannot be recomputed from lPrec.
                        siColId = 1,                  szName = "Id"
                       ,siType  = 96,                   lPrec  = 32
                       ,lBegPos = 0                        ,lEndPos = 33
                       ,lMaxLen = 33
                    },
new stHdrOO4Ocol{
                        siColId = 2,                  szName = "LanguageCode"
                       ,siType  = 1,                   lPrec  = 255
                       ,lBegPos = 35                        ,lEndPos = 291
                       ,lMaxLen = 256
                    },
new stHdrOO4Ocol{
                        siColId = 3,                  szName = "Text"
                       ,siType  = 1,                   lPrec  = 1000
                       ,lBegPos = 293                        ,lEndPos = 1294
                       ,lMaxLen = 1001
                    },
new stHdrOO4Ocol{
                        siColId = 4,                  szName = "PatientText"
                       ,siType  = 1,                   lPrec  = 1000
                       ,lBegPos = 1296                        ,lEndPos = 2297
                       ,lMaxLen = 1001
                    },
new stHdrOO4Ocol{
                        siColId = 5,                  szName = "INSTRUCTIONS"
                       ,siType  = 112,                   lPrec  = 1
                       ,lBegPos = 2299                        ,lEndPos = 2783
                       ,lMaxLen = 484
                    },
new stHdrOO4Ocol{
                        siColId = 6,                  szName = "Deleted"
                       ,siType  = 2,                   lPrec  = 5
                       ,lBegPos = 2785                        ,lEndPos = 2793
                       ,lMaxLen = 8
                    },
new stHdrOO4Ocol{
                        siColId = 7,                  szName = "Audit"
                       ,siType  = 2,                   lPrec  = 10
                       ,lBegPos = 2795                        ,lEndPos = 2803
                       ,lMaxLen = 8
                    }
                };

            // table Index Definition
            List<stHdrOO4Oindex> objidx = new List<stHdrOO4Oindex>();
            // The primary key covers Id then LanguageCode. Its lKeyLen 293 equals (33 + 2) + (256
            // + 2), which is also LanguageCode's lEndPos plus the gap (291 + 2). Being the first
            // entry, it is why siPrimaryIdx is 0.
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTION_T"   ,siIdxId=1       ,szName="EF_QUESTION_T_PK"
                                          ,siPrimary= 1                      ,siUnique = 1    ,siFldsInKey = 2
                                          ,lKeyLen = 293                      ,siColIdxId  =new Int16[] {1, 2}});
            // Keys column 7, Audit. lKeyLen 10 matches that column's lPrec.
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTION_T"   ,siIdxId=2       ,szName="EF_QUESTION_T_QTIDKEY"
                                          ,siPrimary= 0                      ,siUnique = 0    ,siFldsInKey = 1
                                          ,lKeyLen = 10                      ,siColIdxId  =new Int16[] {7}});
            // This unique entry lists no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId
            // is empty, so code walking its key columns finds none. It still counts toward
            // siNumIdx 3.
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTION_T"   ,siIdxId=3       ,szName="SYS_IL0000035116C00005$$"
                                          ,siPrimary= 0                      ,siUnique = 1    ,siFldsInKey = 0
                                          ,lKeyLen = 0                      ,siColIdxId  =new Int16[] {}});
            // lRecSize is Audit's lEndPos plus the gap (2803 + 2 = 2805). pColumn and pIndex refer
            // to these same list objects, so siNumCol 7 and siNumIdx 3 must match their counts.
            EF_QUESTION_T_idx = objidx;
            // table definition 
            EF_QUESTION_T_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_QUESTION_T",
                siNumCol = 7,
                lRecSize = 2805,
                lBufSize = 2826,
                pColumn = EF_QUESTION_T_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = EF_QUESTION_T_idx
            };

        }
    }
}
