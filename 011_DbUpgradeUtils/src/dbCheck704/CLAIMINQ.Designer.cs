using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared; // stHdrOO4Ocol, stHdrOO4Oindex, stHdrOO4Otbl

namespace DbUpgradeUtils.dbCheck704
{
    // 主表結構產生器
    public class CLAIMINQ
    {
        // 欄位定義
        public List<stHdrOO4Ocol> CLAIMINQ_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Id",               siType = 2, lPrec = 10,   lBegPos = 0,    lEndPos = 8,    lMaxLen = 8    },
            new stHdrOO4Ocol { siColId = 2, szName = "ClaimHisId",       siType = 2, lPrec = 10,   lBegPos = 10,   lEndPos = 18,   lMaxLen = 8    },
            new stHdrOO4Ocol { siColId = 3, szName = "DocControlNumber", siType = 1, lPrec = 15,   lBegPos = 20,   lEndPos = 36,   lMaxLen = 16   },
            new stHdrOO4Ocol { siColId = 4, szName = "Remarks",          siType = 1, lPrec = 4000, lBegPos = 38,   lEndPos = 4039, lMaxLen = 4001 },
            new stHdrOO4Ocol { siColId = 5, szName = "Status",           siType = 2, lPrec = 5,    lBegPos = 4041, lEndPos = 4049, lMaxLen = 8    }
        };

        // 索引定義
        public List<stHdrOO4Oindex> CLAIMINQ_idx { get; set; } = new List<stHdrOO4Oindex> {
            new stHdrOO4Oindex {
                szTableName = "CLAIMINQ",
                siIdxId = 1,
                szName = "CLAIMINQ_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 1 }
            }
        };

        // 表結構
        public stHdrOO4Otbl CLAIMINQ_tab { get; set; }

        public CLAIMINQ()
        {
            CLAIMINQ_tab = new stHdrOO4Otbl {
                szTableName = "CLAIMINQ",
                siNumCol = 5,
                lRecSize = 4051,
                lBufSize = 4066,
                pColumn = CLAIMINQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMINQ_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() => CLAIMINQ_tab;
    }
}
