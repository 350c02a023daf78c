/*
 * Holds the STATION table definition. The constructor fills nine columns and one primary index,
 * then ties them into a table record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class STATION
    {
        public List<stHdrOO4Ocol> STATION_col { get; set; }
        public List<stHdrOO4Oindex> STATION_idx { get; set; }
        public stHdrOO4Otbl STATION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return STATION_tab;
        }
        public STATION()
        {
            // The two siType 1 columns are wide: lPrec 128 gives lMaxLen 129, so Terminal runs
            // from 20 to 149. EnvVariable starts after the usual 2-byte gap at 151. Every later
            // column is shifted by these widths instead of sitting on multiples of 10, for example
            // LastLogDate at 282.
            STATION_col = new List<stHdrOO4Ocol>(){
new stHdrOO4Ocol() { siColId = 1, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 2, szName = "RegDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 3, szName = "Terminal", siType = 1, lPrec = 128, lBegPos = 20, lEndPos = 149, lMaxLen = 129 
},
new stHdrOO4Ocol() { siColId = 4, szName = "EnvVariable", siType = 1, lPrec = 128, lBegPos = 151, lEndPos = 280, lMaxLen = 129 
},
new stHdrOO4Ocol() { siColId = 5, szName = "LastLogDate", siType = 12, lPrec = 1, lBegPos = 282, lEndPos = 290, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 292, lEndPos = 300, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 7, szName = "Version", siType = 2, lPrec = 10, lBegPos = 302, lEndPos = 310, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 8, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 312, lEndPos = 320, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 9, szName = "BuildNumber", siType = 2, lPrec = 10, lBegPos = 322, lEndPos = 330, lMaxLen = 8 
}
            };
            List<stHdrOO4Oindex> index_set = new List<stHdrOO4Oindex>();
            // The primary key is StationId alone, an integer column, so lKeyLen is 10 and
            // siColIdxId lists only siColId 1.
            index_set.Add(
                new stHdrOO4Oindex() {
                    szTableName = "STATION",
                    siIdxId = 1,
                    szName = "STATION_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });
            STATION_idx = index_set;
            // lRecSize 332 is BuildNumber's lEndPos 330 plus 2. siPrimaryIdx 0 points at the only
            // entry in STATION_idx.
            STATION_tab = new stHdrOO4Otbl()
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
    }
}
