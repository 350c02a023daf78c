using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Fixed layout of the INDACC table: four numeric columns with a primary key on Indicat plus
    /// SLevel.
    /// </summary>
    public class INDACC
    {

        public List<stHdrOO4Ocol> INDACC_col { get; set; }
        public List<stHdrOO4Oindex> INDACC_idx { get; set; }
        public stHdrOO4Otbl INDACC_tab { get; set; }

        /// <summary>
        /// Returns the constructor-built table, sharing list objects with the properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INDACC_tab;
        }

        public INDACC()
        {
            // All four columns are 8 bytes wide with a 2-byte gap, so the starts are 0, 10, 20 and
            // 30.
            INDACC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1,szName = "Indicat",siType = 2,lPrec = 10, lBegPos = 0,lEndPos = 8, lMaxLen = 8},  // <--- This element is generated for INDACC.DBD line 108
                new stHdrOO4Ocol{siColId = 2,szName = "SLevel",siType = 2,lPrec = 10, lBegPos = 10,lEndPos = 18, lMaxLen = 8},  // <--- This element is generated for INDACC.DBD line 118
                new stHdrOO4Ocol{siColId = 3,szName = "Show",siType = 2,lPrec = 5, lBegPos = 20,lEndPos = 28, lMaxLen = 8},  // <--- This element is generated for INDACC.DBD line 128
                new stHdrOO4Ocol{siColId = 4,szName = "Order",siType = 2,lPrec = 5, lBegPos = 30,lEndPos = 38, lMaxLen = 8},  // <--- This element is generated for INDACC.DBD line 138
            };
            // There are two 8-byte key columns, so lKeyLen is (8+2)*2=20. The key order follows
            // siColIdxId {1,2}.
            List<stHdrOO4Oindex> INDACC_idx_tmp = new List<stHdrOO4Oindex>();
            {
                INDACC_idx_tmp.Add(new stHdrOO4Oindex
                {
                    szTableName = "INDACC",
                    siIdxId = 1,  // <-- generated from INDACC.DBD line 38
                    szName = "INDACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]{1,2}  // <---  generated from row 34
                });  // <---  generated from row 58
                INDACC_idx = INDACC_idx_tmp;
            }  // <---  generated from row 61
            // lRecSize is 38+2=40. siPrimaryIdx 0 points to the only index.
            INDACC_tab = new stHdrOO4Otbl
            {
                szTableName = "INDACC",  // <--- Generated from INDACC.DBD line 15
                siNumCol = 4,  // <--- Generated from INDACC.DBD line 16
                lRecSize = 40,  // <--- Generated from INDACC.DBD line 18
                lBufSize = 58,  // <--- Generated from INDACC.DBD line 17
                pColumn = INDACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INDACC_idx,
            };   // <--- Generated from INDACC.DBD line 165
        }  // <--- Generated from Total DB_121 lines to place in INDACC.CPP after line 63

    }
}
