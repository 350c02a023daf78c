/*
 * Builds the IAGREE table schema: four eight-byte columns, a primary index named IAGREE_PK instead
 * of following the _PRIMARY naming of the other tables, and the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils
{
    namespace dbCheck705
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
                // DATEAGREED has siType 12 and lPrec 1 yet still takes 8 bytes, so widths here
                // come from lMaxLen, not lPrec.
                IAGREE_col = new List<stHdrOO4Ocol>() {               //Columns for IAGREE
                    new stHdrOO4Ocol() { siColId= 1, szName= "IAGREEDID", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 2, szName= "IUSER", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 3, szName= "DATEAGREED", siType= 12, lPrec= 1, lBegPos= 20, lEndPos= 28, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 4, szName= "TIMEAGREED", siType= 2, lPrec= 10, lBegPos= 30, lEndPos= 38, lMaxLen = 8 }
                    };
                // One key column of lMaxLen 8 gives lKeyLen 8 + 2 = 10.
                IAGREE_idx = new List<stHdrOO4Oindex>() {             //Indexes for IAGREE
                    new stHdrOO4Oindex() { szTableName= "IAGREE", siIdxId= 1, szName= "IAGREE_PK", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 1 }}
                    };
                // The layout matches IACCESS byte for byte, so lRecSize 40 and lBufSize 58 carry
                // the same values.
                IAGREE_tab = new stHdrOO4Otbl()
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
}
