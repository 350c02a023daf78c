/*
 * Defines the INVITDET table layout: fourteen column entries laid end to end, two index entries
 * that name columns by siColId, and a header. The header carries both lists, the record size and
 * the position of the primary index. The constructor builds these in that order and GetTableDefn
 * returns the header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class INVITDET
    {
        public List<stHdrOO4Ocol> INVITDET_col { get; set; }
        public List<stHdrOO4Oindex> INVITDET_idx { get; set; }

        public stHdrOO4Otbl INVITDET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INVITDET_tab; 
        }

        public INVITDET()
        {
            // Offsets chain as lBegPos equals the previous lEndPos plus 2. Unit, the only siType 1
            // column, spans 59 to 70 with lMaxLen 11, one more than its lPrec of 10, while every
            // siType 2 column has lMaxLen 8.
            INVITDET_col = new List<stHdrOO4Ocol>()
            {
new stHdrOO4Ocol{siColId=1,szName="InvItDet",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol{siColId=2,szName="InvItem",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
new stHdrOO4Ocol{siColId=3,szName="Type",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
new stHdrOO4Ocol{siColId=4,szName="InvLoc",siType=96,lPrec=6,lBegPos=30,lEndPos=37,lMaxLen=7},
new stHdrOO4Ocol{siColId=5,szName="Product",siType=2,lPrec=10,lBegPos=39,lEndPos=47,lMaxLen=8},
new stHdrOO4Ocol{siColId=6,szName="Quantity",siType=2,lPrec=0,lBegPos=49,lEndPos=57,lMaxLen=8},
new stHdrOO4Ocol{siColId=7,szName="Unit",siType=1,lPrec=10,lBegPos=59,lEndPos=70,lMaxLen=11},
new stHdrOO4Ocol{siColId=8,szName="ItemsPerUnit",siType=2,lPrec=5,lBegPos=72,lEndPos=80,lMaxLen=8},
new stHdrOO4Ocol{siColId=9,szName="CostPerUnit",siType=2,lPrec=0,lBegPos=82,lEndPos=90,lMaxLen=8},
new stHdrOO4Ocol{siColId=10,szName="InvAdj",siType=96,lPrec=6,lBegPos=92,lEndPos=99,lMaxLen=7},
new stHdrOO4Ocol{siColId=11,szName="Count",siType=2,lPrec=0,lBegPos=101,lEndPos=109,lMaxLen=8},
new stHdrOO4Ocol{siColId=12,szName="Audit",siType=2,lPrec=10,lBegPos=111,lEndPos=119,lMaxLen=8},
new stHdrOO4Ocol{siColId=13,szName="BatchId",siType=2,lPrec=10,lBegPos=121,lEndPos=129,lMaxLen=8},
new stHdrOO4Ocol{siColId=14,szName="InvLocTo",siType=96,lPrec=6,lBegPos=131,lEndPos=138,lMaxLen=7}
            };

            // The non-unique key on InvItem is listed before the primary one, so the primary sits
            // at position 1 of this list; lKeyLen 10 in both entries is the key column's lMaxLen 8
            // plus 2.
            INVITDET_idx = new List<stHdrOO4Oindex>()
            {
new stHdrOO4Oindex{szTableName="INVITDET",siIdxId=1,szName="INVITDET_INVITEMKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{2}},
new stHdrOO4Oindex{szTableName="INVITDET",siIdxId=2,szName="INVITDET_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
            };

            // siPrimaryIdx 1 is the zero-based position of INVITDET_PRIMARY in INVITDET_idx, not
            // its siIdxId of 2; lRecSize 140 is the last lEndPos 138 plus 2.
            this.INVITDET_tab = new stHdrOO4Otbl
            {
                szTableName = "INVITDET",
                siNumCol = 14,
                lRecSize = 140,
                lBufSize = 198,
                pColumn = INVITDET_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = INVITDET_idx
            };
        }
    }
}
