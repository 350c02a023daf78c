/*
 * Describes the Z_MU_BMIAGE table in the same way as the other table classes. The constructor
 * fills five column descriptors, then a primary index on the pair Sex and AgeInMonths, then a
 * header that references both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class Z_MU_BMIAGE
    {
        public List<stHdrOO4Ocol> Z_MU_BMIAGE_col { get; set; }
        public List<stHdrOO4Oindex> Z_MU_BMIAGE_idx { get; set; }

        public stHdrOO4Otbl Z_MU_BMIAGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return Z_MU_BMIAGE_tab;
        }

        public Z_MU_BMIAGE() 
        {
            // All five columns are siType 2 in 8-byte slots ten apart, so lPrec (1 to 12) never
            // moves an offset. Sex spans 0..8 and SValue 40..48.
            Z_MU_BMIAGE_col = new List<stHdrOO4Ocol> 
            { 
                new stHdrOO4Ocol { siColId = 1, szName = "Sex", siType = 2, lPrec = 1L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "AgeInMonths", siType = 2, lPrec = 4L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "LValue", siType = 2, lPrec = 12L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "MValue", siType = 2, lPrec = 12L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "SValue", siType = 2, lPrec = 12L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L } 
            };

            Z_MU_BMIAGE_idx = new List<stHdrOO4Oindex>();
            {
                // Composite key over siColId 1 and 2, Sex and AgeInMonths. lKeyLen 20 is two
                // 10-byte column strides, and siFldsInKey 2 matches the array length.
                Z_MU_BMIAGE_idx.Add(new stHdrOO4Oindex 
                { 
                    szTableName = "Z_MU_BMIAGE", 
                    siIdxId = 1, 
                    szName = "Z_MU_BMIAGE_PK", 
                    siPrimary = 1, 
                    siUnique = 1, 
                    siFldsInKey = 2, 
                    lKeyLen = 20L,
                    siColIdxId = new short[] { 1, 2 } 
                }); 
            };

            // lRecSize 50 is SValue's end, 48, plus 2. siNumCol 5 is typed in and must track the
            // column list.
            Z_MU_BMIAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "Z_MU_BMIAGE",
                siNumCol = 5,
                lRecSize = 50L,
                lBufSize = 74L,
                pColumn = Z_MU_BMIAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = Z_MU_BMIAGE_idx
            };
        }
    }
}
