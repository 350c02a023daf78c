using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Fixed layout of the IMPLNADD table: eight text columns of 255 characters each, keyed on
    /// DeviceId.
    /// </summary>
    public class IMPLNADD
    {

        public List<stHdrOO4Ocol> IMPLNADD_col { get; set; }
        public List<stHdrOO4Oindex> IMPLNADD_idx { get; set; }
        public stHdrOO4Otbl IMPLNADD_tab { get; set; }

        /// <summary>
        /// Returns the constructor-built table, which shares its list objects with the properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IMPLNADD_tab;
        }

        public IMPLNADD()
        {
            // Every column has lPrec 255, so lMaxLen is 256, and each one starts two past the
            // previous end. For example, DeviceId spans 0 to 256 and Description spans 258 to 514.
            // Widening one column moves all later positions.
            IMPLNADD_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1,szName = "DeviceId",siType = 1,lPrec = 255, lBegPos = 0,lEndPos = 256, lMaxLen = 256},  // <--- This element is generated for IMPLNADD.DBD line 108
                new stHdrOO4Ocol{siColId = 2,szName = "Description",siType = 1,lPrec = 255, lBegPos = 258,lEndPos = 514, lMaxLen = 256},  // <--- This element is generated for IMPLNADD.DBD line 118
                new stHdrOO4Ocol{siColId = 3,szName = "BrandName",siType = 1,lPrec = 255, lBegPos = 516,lEndPos = 772, lMaxLen = 256},  // <--- This element is generated for IMPLNADD.DBD line 128
                new stHdrOO4Ocol{siColId = 4,szName = "VersionNumber",siType = 1,lPrec = 255, lBegPos = 774,lEndPos = 1030, lMaxLen = 256},  // <--- This element is generated for IMPLNADD.DBD line 138
                new stHdrOO4Ocol{siColId = 5,szName = "CompanyName",siType = 1,lPrec = 255, lBegPos = 1032,lEndPos = 1288, lMaxLen = 256},  // <--- This element is generated for IMPLNADD.DBD line 148
                new stHdrOO4Ocol{siColId = 6,szName = "MRISafetySts",siType = 1,lPrec = 255, lBegPos = 1290,lEndPos = 1546, lMaxLen = 256},  // <--- This element is generated for IMPLNADD.DBD line 158
                new stHdrOO4Ocol{siColId = 7,szName = "LabelContainsNRL",siType = 1,lPrec = 255, lBegPos = 1548,lEndPos = 1804, lMaxLen = 256},  // <--- This element is generated for IMPLNADD.DBD line 168
                new stHdrOO4Ocol{siColId = 8,szName = "LabelNoNRL",siType = 1,lPrec = 255, lBegPos = 1806,lEndPos = 2062, lMaxLen = 256},  // <--- This element is generated for IMPLNADD.DBD line 178
            };
            // The key is DeviceId alone, so lKeyLen is 256+2=258.
            List<stHdrOO4Oindex> IMPLNADD_idx_tmp = new List<stHdrOO4Oindex>();
            {
                IMPLNADD_idx_tmp.Add(new stHdrOO4Oindex
                {
                    szTableName = "IMPLNADD",
                    siIdxId = 1,  // <-- generated from IMPLNADD.DBD line 38
                    szName = "IMPLNADD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 258,
                    siColIdxId = new short[]{1}  // <---  generated from row 34
                });  // <---  generated from row 58
                IMPLNADD_idx = IMPLNADD_idx_tmp;
            }  // <---  generated from row 61
            // lRecSize is 2062+2=2064, from LabelNoNRL. This is the largest record among these
            // tables, so buffers sized from it must hold at least this many bytes.
            IMPLNADD_tab = new stHdrOO4Otbl
            {
                szTableName = "IMPLNADD",  // <--- Generated from IMPLNADD.DBD line 15
                siNumCol = 8,  // <--- Generated from IMPLNADD.DBD line 16
                lRecSize = 2064,  // <--- Generated from IMPLNADD.DBD line 18
                lBufSize = 2078,  // <--- Generated from IMPLNADD.DBD line 17
                pColumn = IMPLNADD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IMPLNADD_idx,
            };   // <--- Generated from IMPLNADD.DBD line 165
        }  // <--- Generated from Total DB_212 lines to place in IMPLNADD.CPP after line 63

    }
}
