/*
 * Lays out the EF_REQUIREDQUESTION table as fixed data. The constructor defines eight columns,
 * seven of them 33-byte values and one Audit value. It adds eight single-column indexes, of which
 * only the primary key is unique, and joins both lists in a table record returned by GetTableDefn.
 * Positions and key lengths are literals derived from the column widths. The table record's counts
 * and primary-index position must track both lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_REQUIREDQUESTION
    {

        /// <summary>
        /// Eight columns in siColId order. Audit is column 7, so StatusId comes after it as column
        /// 8.
        /// </summary>
        public List<stHdrOO4Ocol> EF_REQUIREDQUESTION_col { get; set; }
        public List<stHdrOO4Oindex> EF_REQUIREDQUESTION_idx { get; set; }
        public stHdrOO4Otbl EF_REQUIREDQUESTION_tab { get; set; }


        /// <summary>
        /// Returns the current EF_REQUIREDQUESTION_tab. No copy or rebuild happens here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_REQUIREDQUESTION_tab;
        }
        public EF_REQUIREDQUESTION()  // Constructors 
        {
            // table Col  Definition  
            EF_REQUIREDQUESTION_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol{
                        // Each 32-precision column has lMaxLen 33, and the next starts two bytes
                        // after its lEndPos, so starts step by 35 (0, 35, 70, 105, 140, 175).
                        // Audit breaks the stride with 8 bytes (210 to 218), putting StatusId at
                        // 220 and its end at 253.
                        siColId = 1,                  szName = "Id"
                       ,siType  = 96,                   lPrec  = 32
                       ,lBegPos = 0                        ,lEndPos = 33
                       ,lMaxLen = 33
                    },
new stHdrOO4Ocol{
                        siColId = 2,                  szName = "FormId"
                       ,siType  = 96,                   lPrec  = 32
                       ,lBegPos = 35                        ,lEndPos = 68
                       ,lMaxLen = 33
                    },
new stHdrOO4Ocol{
                        siColId = 3,                  szName = "FormPageId"
                       ,siType  = 96,                   lPrec  = 32
                       ,lBegPos = 70                        ,lEndPos = 103
                       ,lMaxLen = 33
                    },
new stHdrOO4Ocol{
                        siColId = 4,                  szName = "PageSectionId"
                       ,siType  = 96,                   lPrec  = 32
                       ,lBegPos = 105                        ,lEndPos = 138
                       ,lMaxLen = 33
                    },
new stHdrOO4Ocol{
                        siColId = 5,                  szName = "SectionQuestionId"
                       ,siType  = 96,                   lPrec  = 32
                       ,lBegPos = 140                        ,lEndPos = 173
                       ,lMaxLen = 33
                    },
new stHdrOO4Ocol{
                        siColId = 6,                  szName = "SmartSubQuestionId"
                       ,siType  = 96,                   lPrec  = 32
                       ,lBegPos = 175                        ,lEndPos = 208
                       ,lMaxLen = 33
                    },
new stHdrOO4Ocol{
                        siColId = 7,                  szName = "Audit"
                       ,siType  = 2,                   lPrec  = 10
                       ,lBegPos = 210                        ,lEndPos = 218
                       ,lMaxLen = 8
                    },
new stHdrOO4Ocol{
                        siColId = 8,                  szName = "StatusId"
                       ,siType  = 96,                   lPrec  = 32
                       ,lBegPos = 220                        ,lEndPos = 253
                       ,lMaxLen = 33
                    }
                };

            // table Index Definition
            List<stHdrOO4Oindex> objidx = new List<stHdrOO4Oindex>();
            // Indexes are sorted by szName with siIdxId counting from 1, so their key columns do
            // not follow column order. Only this Audit key has lKeyLen 10; the others use 35, a
            // 33-byte column plus the gap.
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_REQUIREDQUESTION"   ,siIdxId=1       ,szName="EF_REQUIREDQUESTION_AUDITKEY"
                                          ,siPrimary= 0                      ,siUnique = 0    ,siFldsInKey = 1
                                          ,lKeyLen = 10                      ,siColIdxId  =new Int16[] {7}});
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_REQUIREDQUESTION"   ,siIdxId=2       ,szName="EF_REQUIREDQUESTION_FORMKEY"
                                          ,siPrimary= 0                      ,siUnique = 0    ,siFldsInKey = 1
                                          ,lKeyLen = 35                      ,siColIdxId  =new Int16[] {2}});
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_REQUIREDQUESTION"   ,siIdxId=3       ,szName="EF_REQUIREDQUESTION_FPGIDKEY"
                                          ,siPrimary= 0                      ,siUnique = 0    ,siFldsInKey = 1
                                          ,lKeyLen = 35                      ,siColIdxId  =new Int16[] {3}});
            // Fourth in the list, which is why siPrimaryIdx below is 3. It is the only entry with
            // siPrimary or siUnique set.
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_REQUIREDQUESTION"   ,siIdxId=4       ,szName="EF_REQUIREDQUESTION_PK"
                                          ,siPrimary= 1                      ,siUnique = 1    ,siFldsInKey = 1
                                          ,lKeyLen = 35                      ,siColIdxId  =new Int16[] {1}});
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_REQUIREDQUESTION"   ,siIdxId=5       ,szName="EF_REQUIREDQUESTION_PSCIDKEY"
                                          ,siPrimary= 0                      ,siUnique = 0    ,siFldsInKey = 1
                                          ,lKeyLen = 35                      ,siColIdxId  =new Int16[] {4}});
            // Keys column 8, StatusId, the last column, which follows Audit in the layout.
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_REQUIREDQUESTION"   ,siIdxId=6       ,szName="EF_REQUIREDQUESTION_SKEY"
                                          ,siPrimary= 0                      ,siUnique = 0    ,siFldsInKey = 1
                                          ,lKeyLen = 35                      ,siColIdxId  =new Int16[] {8}});
            // Keys column 5, SectionQuestionId. The next entry keys column 6, so list order here
            // is by name alone.
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_REQUIREDQUESTION"   ,siIdxId=7       ,szName="EF_REQUIREDQUESTION_SQIDKEY"
                                          ,siPrimary= 0                      ,siUnique = 0    ,siFldsInKey = 1
                                          ,lKeyLen = 35                      ,siColIdxId  =new Int16[] {5}});
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_REQUIREDQUESTION"   ,siIdxId=8       ,szName="EF_REQUIREDQUESTION_SSQIDKEY"
                                          ,siPrimary= 0                      ,siUnique = 0    ,siFldsInKey = 1
                                          ,lKeyLen = 35                      ,siColIdxId  =new Int16[] {6}});
            // lRecSize is StatusId's lEndPos plus the gap (253 + 2 = 255). siNumIdx 8 must equal
            // the eight entries added above, and pIndex shares the objidx list assigned here.
            EF_REQUIREDQUESTION_idx = objidx;
            // table definition 
            EF_REQUIREDQUESTION_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_REQUIREDQUESTION",
                siNumCol = 8,
                lRecSize = 255,
                lBufSize = 270,
                pColumn = EF_REQUIREDQUESTION_col,
                siNumIdx = 8,
                siPrimaryIdx = 3,
                pIndex = EF_REQUIREDQUESTION_idx
            };

        }
    }
}
