/*
 * Supplies the EF_FUNCTION table definition as fixed values: eight columns, two indexes, and a
 * table entry built from those lists once they exist. GetTableDefn returns that entry. Counts,
 * offsets and the primary-index position in the table entry are entered by hand, so they must
 * agree with the lists above them.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_FUNCTION
    {
        public List<stHdrOO4Ocol> EF_FUNCTION_col { get; set; }
        public List<stHdrOO4Oindex> EF_FUNCTION_idx { get; set; }
        public stHdrOO4Otbl EF_FUNCTION_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (EF_FUNCTION_tab);
        }
        public EF_FUNCTION()
        {
            // Four text columns take 1001 bytes each. CanOverride, Inactive and Audit take 8 bytes
            // each even though their lPrec differs, 5 against 10. With two-byte gaps, Audit lands
            // at 4067 to 4075.
            EF_FUNCTION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33 , lMaxLen = 33},
                new stHdrOO4Ocol{siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036 , lMaxLen = 1001},
                new stHdrOO4Ocol{siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039 , lMaxLen = 1001},
                new stHdrOO4Ocol{siColId = 4, szName = "PackageName", siType = 1, lPrec = 1000, lBegPos = 2041, lEndPos = 3042 , lMaxLen = 1001},
                new stHdrOO4Ocol{siColId = 5, szName = "FunctionName", siType = 1, lPrec = 1000, lBegPos = 3044, lEndPos = 4045 , lMaxLen = 1001},
                new stHdrOO4Ocol{siColId = 6, szName = "CanOverride", siType = 2, lPrec = 5, lBegPos = 4047, lEndPos = 4055 , lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 4057, lEndPos = 4065 , lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4067, lEndPos = 4075 , lMaxLen = 8}
            };
            // AUDITKEY points at siColId 8, Audit, so lKeyLen is 8 + 2 = 10. The primary key on Id
            // has lKeyLen 33 + 2 = 35.
            EF_FUNCTION_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName = "EF_FUNCTION", siIdxId = 1, szName = "EF_FUNCTION_AUDITKEY", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{8} },
                new stHdrOO4Oindex{szTableName = "EF_FUNCTION", siIdxId = 2, szName = "EF_FUNCTION_PK", siPrimary = 1, siUnique = 1,  siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1} }
            };

            // siNumCol 8 and siNumIdx 2 match the lists above. siPrimaryIdx 1 marks the PK as
            // second. lRecSize 4077 is 4075 + 2.
            EF_FUNCTION_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_FUNCTION", siNumCol = 8, lRecSize = 4077, lBufSize = 4098,
                pColumn = EF_FUNCTION_col,
                siNumIdx = 2, siPrimaryIdx = 1,
                pIndex = EF_FUNCTION_idx
            };
        }
    }
}
