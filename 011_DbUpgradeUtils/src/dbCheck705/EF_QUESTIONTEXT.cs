/*
 * Builds a description of the EF_QUESTIONTEXT table from literal values only; nothing is read from
 * a database. The constructor fills a four-entry column list and a four-entry index list, then
 * wraps both in one table record that GetTableDefn returns. The lists must exist before that
 * record is made because it holds references to them. Every offset, length and count below has to
 * be kept consistent by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_QUESTIONTEXT
    {

        public List<stHdrOO4Ocol> EF_QUESTIONTEXT_col { get; set; }
        public List<stHdrOO4Oindex> EF_QUESTIONTEXT_idx { get; set; }
        public stHdrOO4Otbl EF_QUESTIONTEXT_tab { get; set; }


        /// <summary>
        /// Returns whatever EF_QUESTIONTEXT_tab holds. That is the record made in the constructor
        /// unless the property has been reassigned since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_QUESTIONTEXT_tab;
        }
        public EF_QUESTIONTEXT()  // Constructors 
        {
            // table Col  Definition  
            EF_QUESTIONTEXT_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol{
                        // Offsets chain from column to column. lEndPos is lBegPos + lMaxLen (0 +
                        // 33 = 33), and the next column begins two bytes later (35). The
                        // 32-precision columns have lMaxLen = lPrec + 1, while Audit takes 8 bytes
                        // with lPrec 10. Widening one column means shifting every later position
                        // and lRecSize.
                        siColId = 1,                  szName = "Id"
                       ,siType  = 96,                   lPrec  = 32
                       ,lBegPos = 0                        ,lEndPos = 33
                       ,lMaxLen = 33
                    },
new stHdrOO4Ocol{
                        siColId = 2,                  szName = "QuestionId"
                       ,siType  = 96,                   lPrec  = 32
                       ,lBegPos = 35                        ,lEndPos = 68
                       ,lMaxLen = 33
                    },
new stHdrOO4Ocol{
                        siColId = 3,                  szName = "TextId"
                       ,siType  = 96,                   lPrec  = 32
                       ,lBegPos = 70                        ,lEndPos = 103
                       ,lMaxLen = 33
                    },
new stHdrOO4Ocol{
                        siColId = 4,                  szName = "Audit"
                       ,siType  = 2,                   lPrec  = 10
                       ,lBegPos = 105                        ,lEndPos = 113
                       ,lMaxLen = 8
                    }
                };

            // table Index Definition
            List<stHdrOO4Oindex> objidx = new List<stHdrOO4Oindex>();
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONTEXT"   ,siIdxId=1       ,szName="EF_QUESTIONTEXT_AUDITKEY"
                                          ,siPrimary= 0                      ,siUnique = 0    ,siFldsInKey = 1
                                          ,lKeyLen = 10                      ,siColIdxId  =new Int16[] {4}});
            // The table record's siPrimaryIdx is this entry's zero-based list position, 1 (siIdxId
            // - 1). lKeyLen 35 is a 33-byte column plus the 2-byte gap, while the Audit key above
            // uses 10, Audit's lPrec.
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONTEXT"   ,siIdxId=2       ,szName="EF_QUESTIONTEXT_PK"
                                          ,siPrimary= 1                      ,siUnique = 1    ,siFldsInKey = 1
                                          ,lKeyLen = 35                      ,siColIdxId  =new Int16[] {1}});
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONTEXT"   ,siIdxId=3       ,szName="EF_QUESTIONTEXT_QUESTIONKEY"
                                          ,siPrimary= 0                      ,siUnique = 0    ,siFldsInKey = 1
                                          ,lKeyLen = 35                      ,siColIdxId  =new Int16[] {2}});
            objidx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONTEXT"   ,siIdxId=4       ,szName="EF_QUESTIONTEXT_TEXTKEY"
                                          ,siPrimary= 0                      ,siUnique = 0    ,siFldsInKey = 1
                                          ,lKeyLen = 35                      ,siColIdxId  =new Int16[] {3}});
            // The table record shares these lists through pColumn and pIndex, so reassigning
            // either property later leaves that record on the old list. Its lRecSize is Audit's
            // lEndPos plus the gap (113 + 2 = 115). siNumCol and siNumIdx copy the list counts.
            EF_QUESTIONTEXT_idx = objidx;
            // table definition 
            EF_QUESTIONTEXT_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_QUESTIONTEXT",
                siNumCol = 4,
                lRecSize = 115,
                lBufSize = 122,
                pColumn = EF_QUESTIONTEXT_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = EF_QUESTIONTEXT_idx
            };

        }
    }
}
