/*
 * Builds the INVITDET table definition: fourteen column entries, two indexes and a table record
 * that links them, all created in the constructor and returned by GetTableDefn. Index entries name
 * their columns by the 1-based siColId. The table picks its primary index by 0-based position in
 * the index list.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INVITDET
    {

        public List<stHdrOO4Ocol>  INVITDET_col { get; set; }
        public List<stHdrOO4Oindex> INVITDET_idx { get; set; }
        public stHdrOO4Otbl  INVITDET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return INVITDET_tab; }

        public INVITDET()
        {
            // Offsets are packed with a two-byte gap. Product ends at 47, so Quantity runs from 49
            // to 57, and its lMaxLen is 57 − 49 = 8.
            INVITDET_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){ siColId=1, szName="InvItDet", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=2, szName="InvItem", siType=2, lPrec=10L, lBegPos=10L, lEndPos=18L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=3, szName="Type", siType=2, lPrec=5L, lBegPos=20L, lEndPos=28L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=4, szName="InvLoc", siType=96, lPrec=6L, lBegPos=30L, lEndPos=37L, lMaxLen=7L}, 
                new stHdrOO4Ocol(){ siColId=5, szName="Product", siType=2, lPrec=10L, lBegPos=39L, lEndPos=47L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=6, szName="Quantity", siType=2, lPrec=0L, lBegPos=49L, lEndPos=57L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=7, szName="Unit", siType=1, lPrec=10L, lBegPos=59L, lEndPos=70L, lMaxLen=11L}, 
                new stHdrOO4Ocol(){ siColId=8, szName="ItemsPerUnit", siType=2, lPrec=5L, lBegPos=72L, lEndPos=80L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=9, szName="CostPerUnit", siType=2, lPrec=0L, lBegPos=82L, lEndPos=90L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=10, szName="InvAdj", siType=96, lPrec=6L, lBegPos=92L, lEndPos=99L, lMaxLen=7L}, 
                new stHdrOO4Ocol(){ siColId=11, szName="Count", siType=2, lPrec=0L, lBegPos=101L, lEndPos=109L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=12, szName="Audit", siType=2, lPrec=10L, lBegPos=111L, lEndPos=119L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=13, szName="BatchId", siType=2, lPrec=10L, lBegPos=121L, lEndPos=129L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=14, szName="InvLocTo", siType=96, lPrec=6L, lBegPos=131L, lEndPos=138L, lMaxLen=7L}
            };

            // The non-unique key comes first, so its siIdxId is 1. siColIdxId {2} names InvItem,
            // and lKeyLen 10 is that column's lMaxLen 8 plus 2.
            INVITDET_idx = new List<stHdrOO4Oindex>()
            {
                 new stHdrOO4Oindex{ szTableName="INVITDET", siIdxId=1, szName="INVITDET_INVITEMKEY",   siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10L, siColIdxId=new short[]{2} }
                ,new stHdrOO4Oindex{ szTableName="INVITDET", siIdxId=2, szName="INVITDET_PRIMARY",   siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10L, siColIdxId=new short[]{1} }
            };

            // siPrimaryIdx is 1 because INVITDET_PRIMARY is the second list entry (siIdxId 2), so
            // reordering the index list means changing this value with it. siNumCol and siNumIdx
            // match the list counts 14 and 2, and lRecSize 140 is InvLocTo's lEndPos 138 plus 2.
            INVITDET_tab = new stHdrOO4Otbl() { szTableName = "INVITDET", siNumCol = 14, lRecSize = 140L, lBufSize = 198L, pColumn = INVITDET_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = INVITDET_idx };

        } // INVITDET

    } // INVITDET
}
