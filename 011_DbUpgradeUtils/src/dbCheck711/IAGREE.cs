/*
 * Builds the static description of the IAGREE table: three INTEGER columns, one DATE column, one
 * primary index, and a table descriptor that GetTableDefn returns. The constructor fills the lists
 * first so that the table's pColumn and pIndex refer to them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class IAGREE
    {
        public List<stHdrOO4Ocol> IAGREE_col { get; set; }
        public List<stHdrOO4Oindex> IAGREE_idx { get; set; }
        public stHdrOO4Otbl IAGREE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return IAGREE_tab;
        }
        public IAGREE()
        {
            IAGREE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // DATEAGREED is a DATE but takes the same 8 bytes as the INTEGERs; its lPrec
                    // of 1 does not change the width. The four columns therefore sit at 0–8,
                    // 10–18, 20–28 and 30–38.
                    siColId = 1,
                    szName = "IAGREEDID",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "IUSER",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "DATEAGREED",
                    siType = 12, //DATE
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "TIMEAGREED",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };
            IAGREE_idx = new List<stHdrOO4Oindex>
            {
                {
                    new stHdrOO4Oindex
                    {
                        // Only IAGREEDID (siColId 1) forms the unique key, so lKeyLen is 8 + 2 =
                        // 10. The index name ends in _PK rather than _PRIMARY, but siPrimary and
                        // the table's siPrimaryIdx still mark it as primary.
                        szTableName = "IAGREE",
                        siIdxId = 1,
                        szName = "IAGREE_PK",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new []{ (short)1 }
                    }
                }
            };
            // The totals match IACCESS: lRecSize 40 (38 + 2) and lBufSize 58 for four 8-byte
            // columns.
            IAGREE_tab = new stHdrOO4Otbl
            {
                szTableName = "IAGREE",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = IAGREE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IAGREE_idx
            };
        }
    }
}
