/*
 * Describes the two-column MAINTRECENT table, keyed by User, as constructor-built literal data
 * that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class MAINTRECENT
    {
        public List<stHdrOO4Ocol> MAINTRECENT_col { get; set; }
        public List<stHdrOO4Oindex> MAINTRECENT_idx { get; set; }
        public stHdrOO4Otbl MAINTRECENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MAINTRECENT_tab;
        }
        #region Constructor
        public MAINTRECENT()
        {
            // User spans 0..8. RecentActivityIds starts 2 bytes later at 10, and its lMaxLen 256
            // (lPrec 255 plus 1) takes it to 266.
            MAINTRECENT_col = new List<stHdrOO4Ocol>(
                new stHdrOO4Ocol[]{
new stHdrOO4Ocol(){siColId=1,szName="User",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol(){siColId=2,szName="RecentActivityIds",siType=1,lPrec=255,lBegPos=10,lEndPos=266,lMaxLen=256}
                });
            // This index name ends in _PK, unlike the _PRIMARY names of the other tables here.
            // lKeyLen 10 is User's 8 bytes plus 2.
            MAINTRECENT_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex()
                { szTableName = "MAINTRECENT",
                                  siIdxId = 1,
                                  szName = "MAINTRECENT_PK",
                                  siPrimary = 1,
                                  siUnique = 1,
                                  siFldsInKey = 1,
                                  lKeyLen = 10,
                                  siColIdxId = new short[]{1}
                }
              };

            // lRecSize 268 is 266 plus 2, and lBufSize 270 is a separate literal two bytes larger.
            MAINTRECENT_tab = new stHdrOO4Otbl()
            {
                szTableName = "MAINTRECENT",
                siNumCol = 2,
                lRecSize = 268,
                lBufSize = 270,

                pColumn = MAINTRECENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MAINTRECENT_idx
            };

        }
        #endregion
    }
}
