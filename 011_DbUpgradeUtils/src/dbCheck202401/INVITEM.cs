/*
 * Describes table INVITEM with seventeen columns, three indexes (one on two columns, one primary,
 * one on a single column) and a header. The constructor creates the column list, then the index
 * list, then the header that holds both, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class INVITEM
    {
        public List<stHdrOO4Ocol> INVITEM_col { get; set; }
        public List<stHdrOO4Oindex> INVITEM_idx { get; set; }

        public stHdrOO4Otbl INVITEM_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor; a later assignment to INVITEM_tab changes
        /// what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVITEM_tab; 
        }

        public INVITEM()
        {
            // lMaxLen is lPrec plus 1 for every siType 1 and 96 column here (RefNumber goes from
            // 50 to 51), and it is 8 for every siType 2 and 12 column whatever lPrec is; each
            // column begins two past the previous lEndPos.
            INVITEM_col = new List<stHdrOO4Ocol>()
            {
new stHdrOO4Ocol{siColId=1,szName="InvItem",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol{siColId=2,szName="Type",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
new stHdrOO4Ocol{siColId=3,szName="InvRec",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
new stHdrOO4Ocol{siColId=4,szName="InvLoc",siType=96,lPrec=6,lBegPos=30,lEndPos=37,lMaxLen=7},
new stHdrOO4Ocol{siColId=5,szName="Product",siType=2,lPrec=10,lBegPos=39,lEndPos=47,lMaxLen=8},
new stHdrOO4Ocol{siColId=6,szName="Quantity",siType=2,lPrec=5,lBegPos=49,lEndPos=57,lMaxLen=8},
new stHdrOO4Ocol{siColId=7,szName="Unit",siType=1,lPrec=10,lBegPos=59,lEndPos=70,lMaxLen=11},
new stHdrOO4Ocol{siColId=8,szName="ItemsPerUnit",siType=2,lPrec=5,lBegPos=72,lEndPos=80,lMaxLen=8},
new stHdrOO4Ocol{siColId=9,szName="ItemsPerDesc",siType=1,lPrec=10,lBegPos=82,lEndPos=93,lMaxLen=11},
new stHdrOO4Ocol{siColId=10,szName="CostPerUnit",siType=2,lPrec=0,lBegPos=95,lEndPos=103,lMaxLen=8},
new stHdrOO4Ocol{siColId=11,szName="Balance",siType=2,lPrec=0,lBegPos=105,lEndPos=113,lMaxLen=8},
new stHdrOO4Ocol{siColId=12,szName="ExpiryDate",siType=12,lPrec=1,lBegPos=115,lEndPos=123,lMaxLen=8},
new stHdrOO4Ocol{siColId=13,szName="InvLocFrom",siType=96,lPrec=6,lBegPos=125,lEndPos=132,lMaxLen=7},
new stHdrOO4Ocol{siColId=14,szName="InvOrdIt",siType=2,lPrec=10,lBegPos=134,lEndPos=142,lMaxLen=8},
new stHdrOO4Ocol{siColId=15,szName="IsException",siType=2,lPrec=5,lBegPos=144,lEndPos=152,lMaxLen=8},
new stHdrOO4Ocol{siColId=16,szName="Audit",siType=2,lPrec=10,lBegPos=154,lEndPos=162,lMaxLen=8},
new stHdrOO4Ocol{siColId=17,szName="RefNumber",siType=1,lPrec=50,lBegPos=164,lEndPos=215,lMaxLen=51}
            };

            // siColIdxId {4,5} keys on InvLoc then Product; lKeyLen 19 adds each key column's
            // lMaxLen plus 2, that is (7+2)+(8+2), and siFldsInKey equals the array length.
            INVITEM_idx = new List<stHdrOO4Oindex>()
            {
new stHdrOO4Oindex{szTableName="INVITEM",siIdxId=1,szName="INVITEM_INVLOCKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=19,siColIdxId=new short[]{4,5}},
new stHdrOO4Oindex{szTableName="INVITEM",siIdxId=2,szName="INVITEM_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
new stHdrOO4Oindex{szTableName="INVITEM",siIdxId=3,szName="INVITEM_PRODUCTKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{5}},
            };

            // siPrimaryIdx 1 points at INVITEM_PRIMARY, the second entry of INVITEM_idx when
            // counting from 0; lRecSize 217 is RefNumber's lEndPos 215 plus 2.
            this.INVITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "INVITEM",
                siNumCol = 17,
                lRecSize = 217,
                lBufSize = 290,
                pColumn = INVITEM_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = INVITEM_idx
            };
        }
    }
}
