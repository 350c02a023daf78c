/*
 * Holds a constant description of the STATION table, created in the constructor: nine columns, a
 * single-column primary index on StationId, and a table descriptor built over both lists. Two wide
 * type 1 columns make its record much longer than the other tables described alongside it.
 * GetTableDefn returns the finished descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class STATION
    {
        #region Properties
        public List<stHdrOO4Ocol> STATION_col {get;set;}
        public List<stHdrOO4Oindex> STATION_idx {get;set;}
        public stHdrOO4Otbl STATION_tab {get;set;}
        #endregion

        #region Constructor 
        public STATION()
        {
            // Terminal and EnvVariable, type 1 with lPrec 128, take lMaxLen 129 each; Terminal
            // runs 20..149, so EnvVariable begins at 151, keeping the two-byte gap between
            // columns.
            STATION_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "RegDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "Terminal", siType = 1, lPrec = 128, lBegPos = 20, lEndPos = 149, lMaxLen = 129 },
                new stHdrOO4Ocol {siColId = 4, szName = "EnvVariable", siType = 1, lPrec = 128, lBegPos = 151, lEndPos = 280, lMaxLen = 129 },
                new stHdrOO4Ocol {siColId = 5, szName = "LastLogDate", siType = 12, lPrec = 1, lBegPos = 282, lEndPos = 290, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 292, lEndPos = 300, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 7, szName = "Version", siType = 2, lPrec = 10, lBegPos = 302, lEndPos = 310, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 8, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 312, lEndPos = 320, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 9, szName = "BuildNumber", siType = 2, lPrec = 10, lBegPos = 322, lEndPos = 330, lMaxLen = 8 }
            };

            // lKeyLen 10 is StationId's 8 bytes plus 2.
            STATION_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex {szTableName = "STATION", siIdxId = 1, szName = "STATION_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1 }}
            };
            // lRecSize 332 is BuildNumber's lEndPos 330 plus 2; widening Terminal would shift
            // every later lBegPos and lEndPos as well as this size.
            STATION_tab = new stHdrOO4Otbl
            {
                szTableName = "STATION",
                siNumCol = 9,
                lRecSize = 332,
                lBufSize = 370,
                pColumn = STATION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STATION_idx
            };
        }

        #endregion
        #region Methods
        public stHdrOO4Otbl GetTableDefn() { return this.STATION_tab;}

        #endregion
    }
}
