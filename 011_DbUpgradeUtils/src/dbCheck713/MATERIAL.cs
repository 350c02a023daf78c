/*
 * Describes the MATERIAL table: four columns keyed uniquely on Material, with a header built last
 * and returned by GetTableDefn. Its Category and UnitDesc columns share names, types and widths
 * with the MATCAT and MATUNIT definitions.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class MATERIAL
    {
        public List<stHdrOO4Ocol> MATERIAL_col { get; set; }
        public List<stHdrOO4Oindex> MATERIAL_idx { get; set; }
        public stHdrOO4Otbl MATERIAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return MATERIAL_tab; }
        public MATERIAL()
        {
            // Offsets chain with a two-position gap: Material ends at 21, Category starts at 23
            // and ends at 39, and UnitDesc starts at 41.
            MATERIAL_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol() { siColId = 1, szName = "Material", siType = 96, lPrec = 20, lBegPos = 0, lEndPos = 21, lMaxLen = 21 },
new stHdrOO4Ocol() { siColId = 2, szName = "Category", siType = 1, lPrec = 15, lBegPos = 23, lEndPos = 39, lMaxLen = 16 },
new stHdrOO4Ocol() { siColId = 3, szName = "UnitDesc", siType = 96, lPrec = 10, lBegPos = 41, lEndPos = 52, lMaxLen = 11 },
new stHdrOO4Ocol() { siColId = 4, szName = "MatCostPerUnit", siType = 2, lPrec = 0, lBegPos = 54, lEndPos = 62, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> ldxArr = new List<stHdrOO4Oindex>();
            // lKeyLen 23 is Material's lMaxLen of 21 plus two.
            ldxArr.Add(new stHdrOO4Oindex()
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
            MATERIAL_idx = ldxArr;

            // lRecSize 64 is MatCostPerUnit's lEndPos, 62, plus two; lBufSize is a separate
            // literal and is not computed from the columns here.
            MATERIAL_tab = new stHdrOO4Otbl()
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
