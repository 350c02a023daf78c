/*
 * Defines the INVITEM table as the schema check sees it: seventeen columns with type codes,
 * precisions and byte ranges, three indexes, and the table record that ties them together.
 * Everything is built once in the constructor. GetTableDefn returns the table record, whose
 * pColumn and pIndex are the same lists held by INVITEM_col and INVITEM_idx.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INVITEM
    {

        public List<stHdrOO4Ocol>  INVITEM_col { get; set; }
        public List<stHdrOO4Oindex> INVITEM_idx { get; set; }
        public stHdrOO4Otbl  INVITEM_tab { get; set; }

        /// <summary>
        /// Returns the constructor's table object itself rather than a new one.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return INVITEM_tab; }

        public INVITEM()
        {
            // Consecutive columns leave two bytes between them. Audit ends at 162, so RefNumber
            // begins at 164 and, with lMaxLen 51, ends at 215.
            INVITEM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){ siColId=1, szName="InvItem", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=2, szName="Type", siType=2, lPrec=5L, lBegPos=10L, lEndPos=18L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=3, szName="InvRec", siType=2, lPrec=10L, lBegPos=20L, lEndPos=28L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=4, szName="InvLoc", siType=96, lPrec=6L, lBegPos=30L, lEndPos=37L, lMaxLen=7L}, 
                new stHdrOO4Ocol(){ siColId=5, szName="Product", siType=2, lPrec=10L, lBegPos=39L, lEndPos=47L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=6, szName="Quantity", siType=2, lPrec=5L, lBegPos=49L, lEndPos=57L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=7, szName="Unit", siType=1, lPrec=10L, lBegPos=59L, lEndPos=70L, lMaxLen=11L}, 
                new stHdrOO4Ocol(){ siColId=8, szName="ItemsPerUnit", siType=2, lPrec=5L, lBegPos=72L, lEndPos=80L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=9, szName="ItemsPerDesc", siType=1, lPrec=10L, lBegPos=82L, lEndPos=93L, lMaxLen=11L}, 
                new stHdrOO4Ocol(){ siColId=10, szName="CostPerUnit", siType=2, lPrec=0L, lBegPos=95L, lEndPos=103L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=11, szName="Balance", siType=2, lPrec=0L, lBegPos=105L, lEndPos=113L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=12, szName="ExpiryDate", siType=12, lPrec=1L, lBegPos=115L, lEndPos=123L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=13, szName="InvLocFrom", siType=96, lPrec=6L, lBegPos=125L, lEndPos=132L, lMaxLen=7L}, 
                new stHdrOO4Ocol(){ siColId=14, szName="InvOrdIt", siType=2, lPrec=10L, lBegPos=134L, lEndPos=142L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=15, szName="IsException", siType=2, lPrec=5L, lBegPos=144L, lEndPos=152L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=16, szName="Audit", siType=2, lPrec=10L, lBegPos=154L, lEndPos=162L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=17, szName="RefNumber", siType=1, lPrec=50L, lBegPos=164L, lEndPos=215L, lMaxLen=51L}
            };

            // INVLOCKEY is a two-column key on InvLoc and Product (siColId 4 and 5). Its lKeyLen
            // 19 is (7 + 2) + (8 + 2), each column's lMaxLen plus 2. PRODUCTKEY uses Product
            // alone, which gives 8 + 2 = 10.
            INVITEM_idx = new List<stHdrOO4Oindex>()
            {
                 new stHdrOO4Oindex{ szTableName="INVITEM", siIdxId=1, szName="INVITEM_INVLOCKEY",   siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=19L, siColIdxId=new short[]{4, 5} }
                ,new stHdrOO4Oindex{ szTableName="INVITEM", siIdxId=2, szName="INVITEM_PRIMARY",   siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10L, siColIdxId=new short[]{1} }
                ,new stHdrOO4Oindex{ szTableName="INVITEM", siIdxId=3, szName="INVITEM_PRODUCTKEY",   siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10L, siColIdxId=new short[]{5} }
            };

            // siPrimaryIdx 1 selects the second list entry, INVITEM_PRIMARY, not the index whose
            // siIdxId is 1. lRecSize 217 is RefNumber's lEndPos 215 plus 2.
            INVITEM_tab = new stHdrOO4Otbl() { szTableName = "INVITEM", siNumCol = 17, lRecSize = 217L, lBufSize = 290L, pColumn = INVITEM_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = INVITEM_idx };

        } // INVITEM

    } // INVITEM
}
