/*
 * Defines the one-column MATUNIT table, whose UnitDesc column is its unique primary key, built
 * once in the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class MATUNIT
    {
        public List<stHdrOO4Ocol> MATUNIT_col { get; set; }
        public List<stHdrOO4Oindex> MATUNIT_idx { get; set; }
        public stHdrOO4Otbl MATUNIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MATUNIT_tab;
        }
        #region Constructor
        public MATUNIT()
        {
            // UnitDesc, siType 96 with lPrec 10, reserves 11 bytes (0..11), matching MATERIAL's
            // UnitDesc column.
            MATUNIT_col = new List<stHdrOO4Ocol>(
                new stHdrOO4Ocol[]{
new stHdrOO4Ocol(){siColId=1,szName="UnitDesc",siType=96,lPrec=10,lBegPos=0,lEndPos=11,lMaxLen=11}
                });
            // lKeyLen 13 is those 11 bytes plus the 2-byte gap.
            MATUNIT_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex()
                { szTableName = "MATUNIT",
                                  siIdxId = 1,
                                  szName = "MATUNIT_PRIMARY",
                                  siPrimary = 1,
                                  siUnique = 1,
                                  siFldsInKey = 1,
                                  lKeyLen = 13,
                                  siColIdxId = new short[]{1}
                }
              };

            // lRecSize 13 is lEndPos 11 plus 2, and lBufSize 14 is a separate literal one byte
            // larger.
            MATUNIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "MATUNIT",
                siNumCol = 1,
                lRecSize = 13,
                lBufSize = 14,

                pColumn = MATUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MATUNIT_idx
            };

        }
        #endregion
    }
}
