/*
 * Records the LANGCD table layout: six columns, one primary index on the first column, and a table
 * record that refers to both lists, which GetTableDefn returns as built.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    
    public class LANGCD
    {
        public List<stHdrOO4Ocol> LANGCD_col { get; set; }
        public List<stHdrOO4Oindex> LANGCD_idx { get; set; }
        public stHdrOO4Otbl LANGCD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LANGCD_tab;
        }
        public LANGCD()
        {
            // Columns with siType 96 or 1 get an lMaxLen one more than their lPrec. For example,
            // ISOCode has lPrec 3 and so spans 4 bytes, from 42 to 46. The siType 2 columns take 8
            // bytes at lPrec 5. Each column begins two bytes after the previous one ends.
            LANGCD_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId = 1, szName = "LangCd", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "ISOCode", siType = 96, lPrec = 3, lBegPos = 42, lEndPos = 46, lMaxLen = 4 },
                new stHdrOO4Ocol { siColId = 4, szName = "IsDeclined", siType = 2, lPrec = 5, lBegPos = 48, lEndPos = 56, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Default", siType = 2, lPrec = 5, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 }};
            List<stHdrOO4Oindex> xidxA = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is LangCd's 7 bytes plus the two-byte gap. A wider LangCd would therefore
            // require lKeyLen, every later offset and lRecSize to change together.
            xidxA.Add(new stHdrOO4Oindex
            { szTableName = "LANGCD", siIdxId = 1, szName = "LANGCD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1}});
            LANGCD_idx = xidxA;
            LANGCD_tab = new stHdrOO4Otbl
            { szTableName = "LANGCD", siNumCol = 6, lRecSize = 78, lBufSize = 98, pColumn = LANGCD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LANGCD_idx
            };
        }
    }
}
