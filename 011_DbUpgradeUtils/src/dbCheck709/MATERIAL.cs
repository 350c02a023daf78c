/*
 * Builds, in its constructor, a fixed description of the MATERIAL table: four columns, a unique
 * primary index on the Material column, and a table record with size figures and both lists, which
 * GetTableDefn returns. The lists are filled first because the record's initializer reads them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709 {
    public class MATERIAL {
        public System.Collections.Generic.List<stHdrOO4Ocol> MATERIAL_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> MATERIAL_idx { get; set; }
        public stHdrOO4Otbl MATERIAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MATERIAL_tab;
        }

        /// <summary>
        /// Material and UnitDesc (type code 96) and Category (type code 1) each take lPrec plus 1,
        /// while MatCostPerUnit takes 8 even with lPrec 0. Category has the same type code and
        /// lMaxLen 16 as MATCAT's single column. Each start is two past the prior end, which gives
        /// lRecSize 64 after the last end at 62.
        /// </summary>
        public  MATERIAL() {
            /*
               This method will write the MATERIAL_col array
            */
            MATERIAL_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){siColId = 1, szName = "Material", siType = 96, lPrec = 20, lBegPos = 0, lEndPos = 21, lMaxLen = 21},
                new stHdrOO4Ocol(){siColId = 2, szName = "Category", siType = 1, lPrec = 15, lBegPos = 23, lEndPos = 39, lMaxLen = 16},
                new stHdrOO4Ocol(){siColId = 3, szName = "UnitDesc", siType = 96, lPrec = 10, lBegPos = 41, lEndPos = 52, lMaxLen = 11},
                new stHdrOO4Ocol(){siColId = 4, szName = "MatCostPerUnit", siType = 2, lPrec = 0, lBegPos = 54, lEndPos = 62, lMaxLen = 8}
            };

            /*
               This method will write the MATERIAL_idx array 
           */
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 23 is Material's lMaxLen 21 plus 2.
            temp_idx.Add(new stHdrOO4Oindex()
            {
                /* Index-0 */
                szTableName = "MATERIAL",
                siIdxId = 1,
                szName = "MATERIAL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 23,
                siColIdxId = new short[] {1},
            });

            MATERIAL_idx = temp_idx;

            /*
                This method will write the MATERIAL_tab object 
            */
            MATERIAL_tab = new stHdrOO4Otbl()
            {
                szTableName = "MATERIAL",
                siNumCol = 4,
                lRecSize = 64,
                lBufSize = 74,
                pColumn = MATERIAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MATERIAL_idx,
            };
        }

    }
}
