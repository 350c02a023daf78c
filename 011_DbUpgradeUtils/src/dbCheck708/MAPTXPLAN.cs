/*
 * Lays out the MAPTXPLAN table as fixed data: four columns, a unique primary key over the first
 * three, and a table record built in the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class MAPTXPLAN
    {
        public List<stHdrOO4Ocol> MAPTXPLAN_col { get; set; }
        public List<stHdrOO4Oindex> MAPTXPLAN_idx { get; set; }
        public stHdrOO4Otbl MAPTXPLAN_tab { get; set; }
       public stHdrOO4Otbl GetTableDefn()
        {
            return MAPTXPLAN_tab;
        }
        #region Constructor

        public MAPTXPLAN()
        {
            // TableName takes lPrec 16 plus 1, or 17 bytes (0..17). The three numeric columns
            // after it take 8 bytes each, starting at 19, 29 and 39. Session's lPrec is 0, but its
            // width stays 8.
            MAPTXPLAN_col = new List<stHdrOO4Ocol>(
                new stHdrOO4Ocol[]{
new stHdrOO4Ocol(){siColId=1,szName="TableName",siType=1,lPrec=16,lBegPos=0,lEndPos=17,lMaxLen=17},
new stHdrOO4Ocol(){siColId=2,szName="Session",siType=2,lPrec=0,lBegPos=19,lEndPos=27,lMaxLen=8},
new stHdrOO4Ocol(){siColId=3,szName="Old",siType=2,lPrec=10,lBegPos=29,lEndPos=37,lMaxLen=8},
new stHdrOO4Ocol(){siColId=4,szName="New",siType=2,lPrec=10,lBegPos=39,lEndPos=47,lMaxLen=8}
                });
            // lKeyLen 39 adds the three key columns with their 2-byte gaps: (17 + 2) + (8 + 2) +
            // (8 + 2).
            MAPTXPLAN_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex()
                { szTableName = "MAPTXPLAN",
                                  siIdxId = 1,
                                  szName = "MAPTXPLAN_PRIMARY",
                                  siPrimary = 1,
                                  siUnique = 1,
                                  siFldsInKey = 3,
                                  lKeyLen = 39,
                                  siColIdxId = new short[]{1,2,3}
                }
              };

            // lRecSize 49 is New's lEndPos 47 plus 2, and siNumCol 4 matches the column list.
            MAPTXPLAN_tab = new stHdrOO4Otbl()
            {
                szTableName = "MAPTXPLAN",
                siNumCol = 4,
                lRecSize = 49,
                lBufSize = 66,

                pColumn = MAPTXPLAN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MAPTXPLAN_idx
            };

        }
        #endregion
    }
}
