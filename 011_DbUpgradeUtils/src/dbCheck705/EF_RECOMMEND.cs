/*
 * Holds the layout of the EF_RECOMMEND table as hard-coded records. The constructor creates eleven
 * column descriptions and three index descriptions, then a table record that points at both lists.
 * GetTableDefn hands that record out. Byte positions, key lengths and the primary-index position
 * are literals tied to one another, so a change to one column or index affects the fields after
 * it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_RECOMMEND
    {

        /// <summary>
        /// Column records in siColId order. Index entries name their key columns by siColId, not by
        /// list position.
        /// </summary>
        public List<stHdrOO4Ocol> EF_RECOMMEND_col { get; set; }
        public List<stHdrOO4Oindex> EF_RECOMMEND_idx { get; set; }
        public stHdrOO4Otbl EF_RECOMMEND_tab { get; set; }


        /// <summary>
        /// Returns the EF_RECOMMEND_tab value as it stands. The constructor is the only place shown
        /// that fills it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_RECOMMEND_tab;
        }
        public EF_RECOMMEND()  // Constructors 
        {
            // table Col  Definition  
            EF_RECOMMEND_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol{
                        // Each column starts two bytes after the previous lEndPos, and lEndPos is
                        // lBegPos + lMaxLen: RecommendCode runs 90 + 16 = 106, then Reason begins
                        // at 108. Id, FormId, RecommendCode and Reason use lMaxLen = lPrec + 1 (15
                        // + 1 = 16, 1000 + 1 = 1001). Every type 2 column takes 8 bytes whether
                        // lPrec is 5 or 10.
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
                        siColId = 3,                  szName = "RecommendType"
                       ,siType  = 2,                   lPrec  = 5
                       ,lBegPos = 70                        ,lEndPos = 78
                       ,lMaxLen = 8
                    },
new stHdrOO4Ocol{
                        siColId = 4,                  szName = "RecommendId"
                       ,siType  = 2,                   lPrec  = 10
                       ,lBegPos = 80                        ,lEndPos = 88
                       ,lMaxLen = 8
                    },
new stHdrOO4Ocol{
                        siColId = 5,                  szName = "RecommendCode"
                       ,siType  = 96,                   lPrec  = 15
                       ,lBegPos = 90                        ,lEndPos = 106
                       ,lMaxLen = 16
                    },
new stHdrOO4Ocol{
                        siColId = 6,                  szName = "Reason"
                       ,siType  = 1,                   lPrec  = 1000
                       ,lBegPos = 108                        ,lEndPos = 1109
                       ,lMaxLen = 1001
                    },
new stHdrOO4Ocol{
                        siColId = 7,                  szName = "AutoAdd"
                       ,siType  = 2,                   lPrec  = 5
                       ,lBegPos = 1111                        ,lEndPos = 1119
                       ,lMaxLen = 8
                    },
new stHdrOO4Ocol{
                        siColId = 8,                  szName = "Rank"
                       ,siType  = 2,                   lPrec  = 5
                       ,lBegPos = 1121                        ,lEndPos = 1129
                       ,lMaxLen = 8
                    },
new stHdrOO4Ocol{
                        siColId = 9,                  szName = "Audit"
                       ,siType  = 2,                   lPrec  = 10
                       ,lBegPos = 1131                        ,lEndPos = 1139
                       ,lMaxLen = 8
                    },
new stHdrOO4Ocol{
                        siColId = 10,                  szName = "Required"
                       ,siType  = 2,                   lPrec  = 5
                       ,lBegPos = 1141                        ,lEndPos = 1149
                       ,lMaxLen = 8
                    },
new stHdrOO4Ocol{
                        siColId = 11,                  szName = "Access"
                       ,siType  = 2,                   lPrec  = 5
                       ,lBegPos = 1151                        ,lEndPos = 1159
                       ,lMaxLen = 8
                    }
                };

            // table Index Definition
            List<stHdrOO4Oindex> objidx = new List<stHdrOO4Oindex>();
            // Entries are ordered by szName, and siIdxId numbers them from 1 in that order. This
            // key covers column 9, Audit, with lKeyLen 10 equal to Audit's lPrec.
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_RECOMMEND"   ,siIdxId=1       ,szName="EF_RECOMMEND_AUDITKEY"
                                          ,siPrimary= 0                      ,siUnique = 0    ,siFldsInKey = 1
                                          ,lKeyLen = 10                      ,siColIdxId  =new Int16[] {9}});
            // lKeyLen 35 is FormId's lMaxLen 33 plus the two-byte gap used between columns.
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_RECOMMEND"   ,siIdxId=2       ,szName="EF_RECOMMEND_FORMKEY"
                                          ,siPrimary= 0                      ,siUnique = 0    ,siFldsInKey = 1
                                          ,lKeyLen = 35                      ,siColIdxId  =new Int16[] {2}});
            // Third in the list, so the table record's siPrimaryIdx is 2. An index inserted ahead
            // of it would shift that position, and siPrimaryIdx would have to change with it.
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_RECOMMEND"   ,siIdxId=3       ,szName="EF_RECOMMEND_PK"
                                          ,siPrimary= 1                      ,siUnique = 1    ,siFldsInKey = 1
                                          ,lKeyLen = 35                      ,siColIdxId  =new Int16[] {1}});
            // lRecSize is Access's lEndPos plus the gap (1159 + 2 = 1161). siNumCol 11 and
            // siNumIdx 3 are written out by hand and must match the list counts. pColumn and
            // pIndex share the lists held by the two properties.
            EF_RECOMMEND_idx = objidx;
            // table definition 
            EF_RECOMMEND_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_RECOMMEND",
                siNumCol = 11,
                lRecSize = 1161,
                lBufSize = 1210,
                pColumn = EF_RECOMMEND_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = EF_RECOMMEND_idx
            };

        }
    }
}
