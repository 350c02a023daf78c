using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Fixed layout of the INDICAT table: thirteen columns with a primary key on Indicat.
    /// </summary>
    public class INDICAT
    {

        public List<stHdrOO4Ocol> INDICAT_col { get; set; }
        public List<stHdrOO4Oindex> INDICAT_idx { get; set; }
        public stHdrOO4Otbl INDICAT_tab { get; set; }

        /// <summary>
        /// Returns the constructor-built table, sharing list objects with the properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INDICAT_tab;
        }

        public INDICAT()
        {
            // Text columns with lPrec 50 take 51 bytes. Description spans 10 to 61, so
            // IndicatorType starts at 63. Numeric columns take 8 bytes each. Changing any width
            // shifts every later lBegPos and lEndPos and lRecSize.
            INDICAT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1,szName = "Indicat",siType = 2,lPrec = 10, lBegPos = 0,lEndPos = 8, lMaxLen = 8},  // <--- This element is generated for INDICAT.DBD line 108
                new stHdrOO4Ocol{siColId = 2,szName = "Description",siType = 1,lPrec = 50, lBegPos = 10,lEndPos = 61, lMaxLen = 51},  // <--- This element is generated for INDICAT.DBD line 118
                new stHdrOO4Ocol{siColId = 3,szName = "IndicatorType",siType = 2,lPrec = 5, lBegPos = 63,lEndPos = 71, lMaxLen = 8},  // <--- This element is generated for INDICAT.DBD line 128
                new stHdrOO4Ocol{siColId = 4,szName = "FunctionName",siType = 1,lPrec = 50, lBegPos = 73,lEndPos = 124, lMaxLen = 51},  // <--- This element is generated for INDICAT.DBD line 138
                new stHdrOO4Ocol{siColId = 5,szName = "RefreshTime",siType = 2,lPrec = 10, lBegPos = 126,lEndPos = 134, lMaxLen = 8},  // <--- This element is generated for INDICAT.DBD line 148
                new stHdrOO4Ocol{siColId = 6,szName = "PatientBased",siType = 2,lPrec = 5, lBegPos = 136,lEndPos = 144, lMaxLen = 8},  // <--- This element is generated for INDICAT.DBD line 158
                new stHdrOO4Ocol{siColId = 7,szName = "TextColor",siType = 2,lPrec = 10, lBegPos = 146,lEndPos = 154, lMaxLen = 8},  // <--- This element is generated for INDICAT.DBD line 168
                new stHdrOO4Ocol{siColId = 8,szName = "BackgroundColor",siType = 2,lPrec = 10, lBegPos = 156,lEndPos = 164, lMaxLen = 8},  // <--- This element is generated for INDICAT.DBD line 178
                new stHdrOO4Ocol{siColId = 9,szName = "Inactive",siType = 2,lPrec = 5, lBegPos = 166,lEndPos = 174, lMaxLen = 8},  // <--- This element is generated for INDICAT.DBD line 188
                new stHdrOO4Ocol{siColId = 10,szName = "IsIntervention",siType = 2,lPrec = 5, lBegPos = 176,lEndPos = 184, lMaxLen = 8},  // <--- This element is generated for INDICAT.DBD line 198
                new stHdrOO4Ocol{siColId = 11,szName = "DetailFunction",siType = 1,lPrec = 50, lBegPos = 186,lEndPos = 237, lMaxLen = 51},  // <--- This element is generated for INDICAT.DBD line 208
                new stHdrOO4Ocol{siColId = 12,szName = "EventInputData",siType = 2,lPrec = 5, lBegPos = 239,lEndPos = 247, lMaxLen = 8},  // <--- This element is generated for INDICAT.DBD line 218
                new stHdrOO4Ocol{siColId = 13,szName = "RefreshType",siType = 2,lPrec = 5, lBegPos = 249,lEndPos = 257, lMaxLen = 8},  // <--- This element is generated for INDICAT.DBD line 228
            };
            // The key is Indicat alone, so lKeyLen is 8+2=10.
            List<stHdrOO4Oindex> INDICAT_idx_tmp = new List<stHdrOO4Oindex>();
            {
                INDICAT_idx_tmp.Add(new stHdrOO4Oindex
                {
                    szTableName = "INDICAT",
                    siIdxId = 1,  // <-- generated from INDICAT.DBD line 38
                    szName = "INDICAT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}  // <---  generated from row 34
                });  // <---  generated from row 58
                INDICAT_idx = INDICAT_idx_tmp;
            }  // <---  generated from row 61
            // lRecSize is RefreshType's lEndPos 257 plus 2, giving 259. siNumCol 13 must match the
            // column list count. siPrimaryIdx 0 points to INDICAT_PRIMARY.
            INDICAT_tab = new stHdrOO4Otbl
            {
                szTableName = "INDICAT",  // <--- Generated from INDICAT.DBD line 15
                siNumCol = 13,  // <--- Generated from INDICAT.DBD line 16
                lRecSize = 259,  // <--- Generated from INDICAT.DBD line 18
                lBufSize = 322,  // <--- Generated from INDICAT.DBD line 17
                pColumn = INDICAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INDICAT_idx,
            };   // <--- Generated from INDICAT.DBD line 165
        }  // <--- Generated from Total DB_239 lines to place in INDICAT.CPP after line 63

    }
}
