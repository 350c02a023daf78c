/*
 * Describes the INVORDIT table as fixed data, with no database access. The constructor builds
 * eighteen column records and three index records, then one table record that points at both
 * lists. GetTableDefn returns that table record. Every offset, size and count is a literal, so all
 * three parts have to be changed together by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
    {
    public class INVORDIT
        {
        public List<stHdrOO4Ocol> INVORDIT_col { get; set; }
        public List<stHdrOO4Oindex> INVORDIT_idx { get; set; }
        public stHdrOO4Otbl INVORDIT_tab { get; set; }

        /// <summary>
        /// Returns the record the constructor built. Replacing INVORDIT_col or INVORDIT_idx
        /// afterwards does not rebuild it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
            {
            return INVORDIT_tab;
            }

        #region "INVORDIT_col"

        #endregion

        #region "INVORDIT_idx"

        #endregion

        #region "INVORDIT_tab"

        public INVORDIT()
            {
            // Each lBegPos is the previous lEndPos plus 2, and lMaxLen is lEndPos minus lBegPos.
            // For example, Comment runs from 83 to 4084, giving 4001. Entries with siType 1 are
            // one wider than their lPrec, and the siType 2 entries are all 8 wide.
            INVORDIT_col = new List<stHdrOO4Ocol>()
            {
new stHdrOO4Ocol(){siColId=1,szName="InvOrdIt",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol(){siColId=2,szName="InvOrder",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
new stHdrOO4Ocol(){siColId=3,szName="Item",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
new stHdrOO4Ocol(){siColId=4,szName="Product",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
new stHdrOO4Ocol(){siColId=5,szName="Quantity",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8},
new stHdrOO4Ocol(){siColId=6,szName="Unit",siType=1,lPrec=10,lBegPos=50,lEndPos=61,lMaxLen=11},
new stHdrOO4Ocol(){siColId=7,szName="CostPerUnit",siType=2,lPrec=0,lBegPos=63,lEndPos=71,lMaxLen=8},
new stHdrOO4Ocol(){siColId=8,szName="NeedBy",siType=12,lPrec=1,lBegPos=73,lEndPos=81,lMaxLen=8},
new stHdrOO4Ocol(){siColId=9,szName="Comment",siType=1,lPrec=4000,lBegPos=83,lEndPos=4084,lMaxLen=4001},
new stHdrOO4Ocol(){siColId=10,szName="Status",siType=2,lPrec=5,lBegPos=4086,lEndPos=4094,lMaxLen=8},
new stHdrOO4Ocol(){siColId=11,szName="PickList",siType=2,lPrec=10,lBegPos=4096,lEndPos=4104,lMaxLen=8},
new stHdrOO4Ocol(){siColId=12,szName="PickUser",siType=2,lPrec=10,lBegPos=4106,lEndPos=4114,lMaxLen=8},
new stHdrOO4Ocol(){siColId=13,szName="PickDate",siType=12,lPrec=1,lBegPos=4116,lEndPos=4124,lMaxLen=8},
new stHdrOO4Ocol(){siColId=14,szName="QtyFilled",siType=2,lPrec=5,lBegPos=4126,lEndPos=4134,lMaxLen=8},
new stHdrOO4Ocol(){siColId=15,szName="WasBackOrdered",siType=2,lPrec=5,lBegPos=4136,lEndPos=4144,lMaxLen=8},
new stHdrOO4Ocol(){siColId=16,szName="Stocked",siType=2,lPrec=5,lBegPos=4146,lEndPos=4154,lMaxLen=8},
new stHdrOO4Ocol(){siColId=17,szName="StockedFrom",siType=2,lPrec=5,lBegPos=4156,lEndPos=4164,lMaxLen=8},
new stHdrOO4Ocol(){siColId=18,szName="Description",siType=1,lPrec=50,lBegPos=4166,lEndPos=4217,lMaxLen=51},
            };

            // lKeyLen adds each key column's lMaxLen plus 2. STATUSKEY, over Status and PickList,
            // gives (8+2)+(8+2)=20.
            List<stHdrOO4Oindex> _INVORDIT_idx = new List<stHdrOO4Oindex>();
            _INVORDIT_idx.Add(new stHdrOO4Oindex(){szTableName="INVORDIT",siIdxId=1,szName="INVORDIT_INVORDERKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[] {2,}});
            _INVORDIT_idx.Add(new stHdrOO4Oindex(){szTableName="INVORDIT",siIdxId=2,szName="INVORDIT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[] {1,}});
            _INVORDIT_idx.Add(new stHdrOO4Oindex(){szTableName="INVORDIT",siIdxId=3,szName="INVORDIT_STATUSKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=20,siColIdxId = new short[] {10,11,}});
            INVORDIT_idx = _INVORDIT_idx;

            // This has to run after both lists exist, because pColumn and pIndex take them here.
            // lRecSize is the last lEndPos plus 2 (4217+2=4219). siPrimaryIdx 1 is the zero-based
            // list position of INVORDIT_PRIMARY, not its siIdxId.
            INVORDIT_tab = new stHdrOO4Otbl(){szTableName="INVORDIT",siNumCol=18,lRecSize=4219,lBufSize=4306,pColumn=INVORDIT_col,siNumIdx=3,siPrimaryIdx=1,pIndex=INVORDIT_idx};
            }

        #endregion
        }
    }
