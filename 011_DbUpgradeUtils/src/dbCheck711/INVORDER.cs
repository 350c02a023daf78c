/*
 * Holds the INVORDER table layout used by the schema check: seventeen column descriptors, one
 * unique primary index on InvOrder, and a table record built from them. The constructor is the
 * only place the lists and record are created, so it must run before GetTableDefn returns anything
 * useful. After that, the record shares its column and index lists with INVORDER_col and
 * INVORDER_idx.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INVORDER
    {

        /// <summary>
        /// Public setters let callers swap these lists, but the table record keeps the lists it was
        /// built with.
        /// </summary>
        public List<stHdrOO4Ocol>  INVORDER_col { get; set; }
        public List<stHdrOO4Oindex> INVORDER_idx { get; set; }
        public stHdrOO4Otbl  INVORDER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return INVORDER_tab; }

        public INVORDER()
        {
            // Date and EndDate use siType 12 with lPrec 1 and an 8-byte slot, like the siType 2
            // columns. The siType 96 and siType 1 columns set lMaxLen to lPrec plus 1, so
            // PONumber's lPrec 20 gives 21 bytes, spanning 39 to 60.
            INVORDER_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){ siColId=1, szName="InvOrder", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=2, szName="IsExternal", siType=2, lPrec=5L, lBegPos=10L, lEndPos=18L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=3, szName="InvLoc", siType=96, lPrec=6L, lBegPos=20L, lEndPos=27L, lMaxLen=7L}, 
                new stHdrOO4Ocol(){ siColId=4, szName="Vendor", siType=2, lPrec=10L, lBegPos=29L, lEndPos=37L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=5, szName="PONumber", siType=1, lPrec=20L, lBegPos=39L, lEndPos=60L, lMaxLen=21L}, 
                new stHdrOO4Ocol(){ siColId=6, szName="InvLocFrom", siType=96, lPrec=6L, lBegPos=62L, lEndPos=69L, lMaxLen=7L}, 
                new stHdrOO4Ocol(){ siColId=7, szName="InvOType", siType=96, lPrec=6L, lBegPos=71L, lEndPos=78L, lMaxLen=7L}, 
                new stHdrOO4Ocol(){ siColId=8, szName="SpecialOrder", siType=2, lPrec=5L, lBegPos=80L, lEndPos=88L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=9, szName="Recurs", siType=2, lPrec=5L, lBegPos=90L, lEndPos=98L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=10, szName="Cycle", siType=2, lPrec=5L, lBegPos=100L, lEndPos=108L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=11, szName="CycleCnt", siType=2, lPrec=5L, lBegPos=110L, lEndPos=118L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=12, szName="Date", siType=12, lPrec=1L, lBegPos=120L, lEndPos=128L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=13, szName="EndDate", siType=12, lPrec=1L, lBegPos=130L, lEndPos=138L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=14, szName="Inactive", siType=2, lPrec=5L, lBegPos=140L, lEndPos=148L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=15, szName="ApprovalUser", siType=2, lPrec=10L, lBegPos=150L, lEndPos=158L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=16, szName="ParentOrder", siType=2, lPrec=10L, lBegPos=160L, lEndPos=168L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=17, szName="Audit", siType=2, lPrec=10L, lBegPos=170L, lEndPos=178L, lMaxLen=8L}
            };

            // lKeyLen 10 is InvOrder's lMaxLen 8 plus 2.
            INVORDER_idx = new List<stHdrOO4Oindex>()
            {
                 new stHdrOO4Oindex{ szTableName="INVORDER", siIdxId=1, szName="INVORDER_PRIMARY",   siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10L, siColIdxId=new short[]{1} }
            };

            // With a single index, siPrimaryIdx 0 points at INVORDER_PRIMARY. lRecSize 180 is
            // Audit's lEndPos 178 plus 2, and siNumCol 17 matches the column list.
            INVORDER_tab = new stHdrOO4Otbl() { szTableName = "INVORDER", siNumCol = 17, lRecSize = 180L, lBufSize = 258L, pColumn = INVORDER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVORDER_idx };

        } // INVORDER

    } // INVORDER
}
