/*
 * Builds the DSETTING table definition from three columns and a two-column primary key, which
 * GetTableDefn returns once the constructor has run.
 */
#region using
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
#endregion

namespace DbUpgradeUtils.dbCheck708
{
    public class DSETTING
    {
        public List<stHdrOO4Ocol> DSETTING_col { get; set; }

        public List<stHdrOO4Oindex> DSETTING_idx { get; set; }

        public stHdrOO4Otbl DSETTING_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DSETTING_tab; }

        public DSETTING()
        {
            DSETTING_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol{ siColId=1,szName="User",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=2,szName="Key",siType=1,lPrec=255,lBegPos=10,lEndPos=266,lMaxLen=256}           ,
new stHdrOO4Ocol{ siColId=3,szName="Value",siType=1,lPrec=4000,lBegPos=268,lEndPos=4269,lMaxLen=4001}           
            };

            DSETTING_idx = new List<stHdrOO4Oindex>();
// siColIdxId lists siColId values, not list positions. lKeyLen 268 is (8+2) for User plus (256+2)
// for Key, which also equals Value's lBegPos.
DSETTING_idx.Add(new stHdrOO4Oindex{ szTableName="DSETTING",siIdxId=1,szName="DSETTING_PK",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=268,siColIdxId = new short[]{1,2} });

            // lRecSize 4271 is the last lEndPos, 4269, plus 2. The lists must be assigned above
            // first, or pColumn and pIndex would be null.
            DSETTING_tab = new stHdrOO4Otbl { szTableName="DSETTING", siNumCol = 3, lRecSize=4271,lBufSize=4274,pColumn= DSETTING_col
            ,siNumIdx=1, siPrimaryIdx = 0, pIndex = DSETTING_idx
            };

        }
    }
}
