/*
 * Describes the MATERIAL table: a Material name that forms the unique primary key, followed by
 * Category, UnitDesc and MatCostPerUnit columns. The constructor lists the columns first, then the
 * index, then a table record referencing both, which GetTableDefn returns. Category and UnitDesc
 * repeat the layouts of the key columns in MATCAT and MATUNIT.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MATERIAL
    {
        public List<stHdrOO4Ocol> MATERIAL_col { get; set; }
        public List<stHdrOO4Oindex> MATERIAL_idx { get; set; }
        public stHdrOO4Otbl MATERIAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MATERIAL_tab;
        }

        public MATERIAL()
        {
            // Populate the columns
            MATERIAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets follow the 2-byte gap rule: Material 0 to 21, Category 23 to 39,
                    // UnitDesc 41 to 52 and MatCostPerUnit 54 to 62. So lRecSize below is 62 + 2 =
                    // 64. MatCostPerUnit keeps lMaxLen 8 with lPrec 0.
                    siColId = 1,
                    szName = "Material",
                    siType = 96,
                    lPrec = 20,
                    lBegPos = 0,
                    lEndPos = 21,
                    lMaxLen = 21
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Category",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 23,
                    lEndPos = 39,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "UnitDesc",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 41,
                    lEndPos = 52,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "MatCostPerUnit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 54,
                    lEndPos = 62,
                    lMaxLen = 8
                }
            };

            // Populate the indexes
            MATERIAL_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 23 is Material's lMaxLen 21 plus 2. Only column 1 is indexed, so this
            // definition gives Category, UnitDesc and MatCostPerUnit no index.
            MATERIAL_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MATERIAL",
                siIdxId = 1,
                szName = "MATERIAL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 23,
                siColIdxId = new short[] { 1 }
            });

            // Populate the table
            MATERIAL_tab = new stHdrOO4Otbl
            {
                szTableName = "MATERIAL",
                siNumCol = 4,
                lRecSize = 64,
                lBufSize = 74,
                pColumn = MATERIAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MATERIAL_idx
            };
        }
    }
}
