/*
 * Builds the MATERIAL table definition: four columns keyed uniquely by Material, stored in the
 * constructor and returned through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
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
        #region Constructor
        public MATERIAL()
        {
            // Category and UnitDesc carry the same siType, lPrec and lMaxLen as the single columns
            // of MATCAT and MATUNIT. Material's lMaxLen 21 is lPrec 20 plus 1, so Category starts
            // at 23.
            MATERIAL_col = new List<stHdrOO4Ocol>(
                new stHdrOO4Ocol[]{
new stHdrOO4Ocol(){siColId=1,szName="Material",siType=96,lPrec=20,lBegPos=0,lEndPos=21,lMaxLen=21},
new stHdrOO4Ocol(){siColId=2,szName="Category",siType=1,lPrec=15,lBegPos=23,lEndPos=39,lMaxLen=16},
new stHdrOO4Ocol(){siColId=3,szName="UnitDesc",siType=96,lPrec=10,lBegPos=41,lEndPos=52,lMaxLen=11},
new stHdrOO4Ocol(){siColId=4,szName="MatCostPerUnit",siType=2,lPrec=0,lBegPos=54,lEndPos=62,lMaxLen=8}
                });
            // lKeyLen 23 is Material's 21 bytes plus the 2-byte gap.
            MATERIAL_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex()
                { szTableName = "MATERIAL",
                                  siIdxId = 1,
                                  szName = "MATERIAL_PRIMARY",
                                  siPrimary = 1,
                                  siUnique = 1,
                                  siFldsInKey = 1,
                                  lKeyLen = 23,
                                  siColIdxId = new short[]{1}
                }
              };

            // lRecSize 64 is MatCostPerUnit's lEndPos 62 plus 2. siNumCol 4 must be kept in step
            // with the list if a column is added.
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
        #endregion
    }
}
