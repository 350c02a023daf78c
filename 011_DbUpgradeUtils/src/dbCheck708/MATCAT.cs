/*
 * Gives the one-column MATCAT table definition: a Category column that is also its unique primary
 * key, assembled in the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class MATCAT
    {
        public List<stHdrOO4Ocol> MATCAT_col { get; set; }
        public List<stHdrOO4Oindex> MATCAT_idx { get; set; }
        public stHdrOO4Otbl MATCAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MATCAT_tab;
        }

        #region Constructor
        public MATCAT()
        {
            // Category has the same siType, lPrec and lMaxLen (1, 15, 16) as MATERIAL's Category
            // column, so a change to one usually needs the other.
            MATCAT_col = new List<stHdrOO4Ocol>(
                new stHdrOO4Ocol[]{
new stHdrOO4Ocol(){siColId=1,szName="Category",siType=1,lPrec=15,lBegPos=0,lEndPos=16,lMaxLen=16}
                });
            // lKeyLen 18 is the column's lMaxLen 16 plus the 2-byte gap.
            MATCAT_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex()
                { szTableName = "MATCAT",
                                  siIdxId = 1,
                                  szName = "MATCAT_PRIMARY",
                                  siPrimary = 1,
                                  siUnique = 1,
                                  siFldsInKey = 1,
                                  lKeyLen = 18,
                                  siColIdxId = new short[]{1}
                }
              };

            // lRecSize is lEndPos 16 plus 2, and lBufSize is set to the same 18.
            MATCAT_tab = new stHdrOO4Otbl()
            {
                szTableName = "MATCAT",
                siNumCol = 1,
                lRecSize = 18,
                lBufSize = 18,

                pColumn = MATCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MATCAT_idx
            };

        }
        #endregion
    }
}
