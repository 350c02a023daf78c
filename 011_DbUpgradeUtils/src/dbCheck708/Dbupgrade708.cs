/*
 * Defines the fixed layout of six tables, one class per table, built entirely in its constructor.
 * Each constructor fills a column list and an index list, then a table header that is given both
 * lists and repeats their counts. The lists must therefore exist before the header is built.
 * GetTableDefn only returns that header. In every table, each column's lBegPos is the previous
 * column's lEndPos plus two, and the header's lRecSize is the last column's lEndPos plus two.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    #region table - INVADJ 

    /// <summary>
    /// Describes INVADJ: four columns and one unique primary index on the first column. Each
    /// instance builds new lists in its constructor.
    /// </summary>
    public class INVADJ
    {
        /// <summary>
        /// Column descriptors in siColId order. siColId starts at 1, and the siColIdxId arrays in
        /// the index entries hold these ids, not list positions.
        /// </summary>
        public List<stHdrOO4Ocol> INVADJ_col { get; set; }
        public List<stHdrOO4Oindex> INVADJ_idx { get; set; }
        /// <summary>
        /// Built last in the constructor, from the two lists above.
        /// </summary>
        public stHdrOO4Otbl INVADJ_tab { get; set; }


        /// <summary>
        /// Returns whatever INVADJ_tab holds now, so a caller that reassigns that property changes
        /// what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVADJ_tab;
        }

        public INVADJ()
        {
            // Each column's lMaxLen equals lEndPos minus lBegPos. For siType 1 or 96, lMaxLen is
            // lPrec plus one: Description has lPrec 30, so lMaxLen is 31 and it spans 9 to 40.
            // siType 2 columns take 8 whatever their lPrec.
            INVADJ_col = new List<stHdrOO4Ocol>()
            {
                new() {siColId=1,szName="InvAdj",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new() {siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
                new() {siColId=3,szName="Type",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8},
                new() {siColId=4,szName="Inactive",siType=2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8}
            };

            // lKeyLen is each key column's lMaxLen plus two: InvAdj has lMaxLen 7, which gives 9.
            INVADJ_idx = new List<stHdrOO4Oindex>{
                new() {szTableName="INVADJ",siIdxId=1,szName="INVADJ_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId=new short[]{1}}
            };
            // lRecSize is the last lEndPos plus two (60 + 2 = 62). siNumCol and siNumIdx must
            // match the list counts when a column or index is added. siPrimaryIdx is the
            // zero-based position of the primary entry in INVADJ_idx.
            INVADJ_tab = new stHdrOO4Otbl()
            {
                szTableName = "INVADJ", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = INVADJ_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVADJ_idx
            };
        }
    }

    #endregion

    #region table - INVHOLD 

    /// <summary>
    /// Has the same byte layout, types and sizes as INVADJ; only the column names after the first
    /// differ.
    /// </summary>
    public class INVHOLD
    {
        public List<stHdrOO4Ocol> INVHOLD_col { get; set; }
        public List<stHdrOO4Oindex> INVHOLD_idx { get; set; }
        public stHdrOO4Otbl INVHOLD_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header currently stored in INVHOLD_tab.
            return INVHOLD_tab;
        }

        public INVHOLD()
        {
            INVHOLD_col = new List<stHdrOO4Ocol>()
            {
                new() {siColId=1,szName="InvHold",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new() {siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
                new() {siColId=3,szName="Inactive",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8},
                new() {siColId=4,szName="IsInDispute",siType=2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8}
            };

            // InvHold has lMaxLen 7, plus two gives lKeyLen 9.
            INVHOLD_idx = new List<stHdrOO4Oindex>{
                new() {szTableName="INVHOLD",siIdxId=1,szName="INVHOLD_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId=new short[]{1}}
            };
            // lRecSize 62 is IsInDispute's end at 60 plus two.
            INVHOLD_tab = new stHdrOO4Otbl()
            {
                szTableName = "INVHOLD", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = INVHOLD_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVHOLD_idx
            };
        }
    }

    #endregion

    #region table - INVITDET 

    /// <summary>
    /// Describes INVITDET: fourteen columns and two indexes, a non-unique one on InvItem (siColId
    /// 2) and the unique primary on siColId 1.
    /// </summary>
    public class INVITDET
    {
        public List<stHdrOO4Ocol> INVITDET_col { get; set; }
        public List<stHdrOO4Oindex> INVITDET_idx { get; set; }
        public stHdrOO4Otbl INVITDET_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header currently stored in INVITDET_tab.
            return INVITDET_tab;
        }

        public INVITDET()
        {
            // siType 2 columns keep lMaxLen 8 whether lPrec is 10, 5 or 0. The three siType 96
            // columns (InvLoc, InvAdj, InvLocTo) each take 7 bytes, and Unit, siType 1 with lPrec
            // 10, takes 11.
            INVITDET_col = new List<stHdrOO4Ocol>()
            {
                new() {siColId=1,szName="InvItDet",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new() {siColId=2,szName="InvItem",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new() {siColId=3,szName="Type",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
                new() {siColId=4,szName="InvLoc",siType=96,lPrec=6,lBegPos=30,lEndPos=37,lMaxLen=7},
                new() {siColId=5,szName="Product",siType=2,lPrec=10,lBegPos=39,lEndPos=47,lMaxLen=8},
                new() {siColId=6,szName="Quantity",siType=2,lPrec=0,lBegPos=49,lEndPos=57,lMaxLen=8},
                new() {siColId=7,szName="Unit",siType=1,lPrec=10,lBegPos=59,lEndPos=70,lMaxLen=11},
                new() {siColId=8,szName="ItemsPerUnit",siType=2,lPrec=5,lBegPos=72,lEndPos=80,lMaxLen=8},
                new() {siColId=9,szName="CostPerUnit",siType=2,lPrec=0,lBegPos=82,lEndPos=90,lMaxLen=8},
                new() {siColId=10,szName="InvAdj",siType=96,lPrec=6,lBegPos=92,lEndPos=99,lMaxLen=7},
                new() {siColId=11,szName="Count",siType=2,lPrec=0,lBegPos=101,lEndPos=109,lMaxLen=8},
                new() {siColId=12,szName="Audit",siType=2,lPrec=10,lBegPos=111,lEndPos=119,lMaxLen=8},
                new() {siColId=13,szName="BatchId",siType=2,lPrec=10,lBegPos=121,lEndPos=129,lMaxLen=8},
                new() {siColId=14,szName="InvLocTo",siType=96,lPrec=6,lBegPos=131,lEndPos=138,lMaxLen=7}
            };

            // Entries are in name order, so the primary index is second here. Both keys cover one
            // 8-byte column, so lKeyLen is 8 + 2 = 10.
            INVITDET_idx = new List<stHdrOO4Oindex>{
                new() {szTableName="INVITDET",siIdxId=1,szName="INVITDET_INVITEMKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{2}},
                new() {szTableName="INVITDET",siIdxId=2,szName="INVITDET_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}}
            };
            // siPrimaryIdx is 1 because INVITDET_PRIMARY sits at position 1 of the list. lRecSize
            // 140 is InvLocTo's end at 138 plus two.
            INVITDET_tab = new stHdrOO4Otbl()
            {
                szTableName = "INVITDET", siNumCol = 14, lRecSize = 140, lBufSize = 198, pColumn = INVITDET_col,
                siNumIdx = 2, siPrimaryIdx = 1, pIndex = INVITDET_idx
            };
        }
    }

    #endregion

    #region table - INVITEM 

    /// <summary>
    /// Describes INVITEM: seventeen columns and three indexes, of which only INVITEM_PRIMARY is
    /// unique.
    /// </summary>
    public class INVITEM
    {
        public List<stHdrOO4Ocol> INVITEM_col { get; set; }
        public List<stHdrOO4Oindex> INVITEM_idx { get; set; }
        public stHdrOO4Otbl INVITEM_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header currently stored in INVITEM_tab.
            return INVITEM_tab;
        }

        public INVITEM()
        {
            // ExpiryDate is the only siType 12 column here, and it takes 8 bytes although its
            // lPrec is 1. RefNumber has lPrec 50, so it takes 51 bytes from 164 to 215.
            INVITEM_col = new List<stHdrOO4Ocol>()
            {
                new() {siColId=1,szName="InvItem",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new() {siColId=2,szName="Type",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
                new() {siColId=3,szName="InvRec",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new() {siColId=4,szName="InvLoc",siType=96,lPrec=6,lBegPos=30,lEndPos=37,lMaxLen=7},
                new() {siColId=5,szName="Product",siType=2,lPrec=10,lBegPos=39,lEndPos=47,lMaxLen=8},
                new() {siColId=6,szName="Quantity",siType=2,lPrec=5,lBegPos=49,lEndPos=57,lMaxLen=8},
                new() {siColId=7,szName="Unit",siType=1,lPrec=10,lBegPos=59,lEndPos=70,lMaxLen=11},
                new() {siColId=8,szName="ItemsPerUnit",siType=2,lPrec=5,lBegPos=72,lEndPos=80,lMaxLen=8},
                new() {siColId=9,szName="ItemsPerDesc",siType=1,lPrec=10,lBegPos=82,lEndPos=93,lMaxLen=11},
                new() {siColId=10,szName="CostPerUnit",siType=2,lPrec=0,lBegPos=95,lEndPos=103,lMaxLen=8},
                new() {siColId=11,szName="Balance",siType=2,lPrec=0,lBegPos=105,lEndPos=113,lMaxLen=8},
                new() {siColId=12,szName="ExpiryDate",siType=12,lPrec=1,lBegPos=115,lEndPos=123,lMaxLen=8},
                new() {siColId=13,szName="InvLocFrom",siType=96,lPrec=6,lBegPos=125,lEndPos=132,lMaxLen=7},
                new() {siColId=14,szName="InvOrdIt",siType=2,lPrec=10,lBegPos=134,lEndPos=142,lMaxLen=8},
                new() {siColId=15,szName="IsException",siType=2,lPrec=5,lBegPos=144,lEndPos=152,lMaxLen=8},
                new() {siColId=16,szName="Audit",siType=2,lPrec=10,lBegPos=154,lEndPos=162,lMaxLen=8},
                new() {siColId=17,szName="RefNumber",siType=1,lPrec=50,lBegPos=164,lEndPos=215,lMaxLen=51}
            };

            // The key on siColId 4 and 5 (InvLoc, Product) adds 7 + 2 and 8 + 2, which gives
            // lKeyLen 19. The array order is the key's field order, and its length matches
            // siFldsInKey in every entry.
            INVITEM_idx = new List<stHdrOO4Oindex>{
                new() {szTableName="INVITEM",siIdxId=1,szName="INVITEM_INVLOCKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=19,siColIdxId=new short[]{4,5}},
                new() {szTableName="INVITEM",siIdxId=2,szName="INVITEM_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
                new() {szTableName="INVITEM",siIdxId=3,szName="INVITEM_PRODUCTKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{5}}
            };
            // siPrimaryIdx 1 points at INVITEM_PRIMARY, the second of three entries. lRecSize 217
            // is RefNumber's end at 215 plus two.
            INVITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "INVITEM", siNumCol = 17, lRecSize = 217, lBufSize = 290, pColumn = INVITEM_col,
                siNumIdx = 3, siPrimaryIdx = 1, pIndex = INVITEM_idx
            };
        }
    }

    #endregion

    #region table - INVLOC 

    /// <summary>
    /// Describes INVLOC: five columns and one unique primary index on InvLoc.
    /// </summary>
    public class INVLOC
    {
        public List<stHdrOO4Ocol> INVLOC_col { get; set; }
        public List<stHdrOO4Oindex> INVLOC_idx { get; set; }
        public stHdrOO4Otbl INVLOC_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header currently stored in INVLOC_tab.
            return INVLOC_tab;
        }

        public INVLOC()
        {
            // Name (lPrec 30) and BarCode (lPrec 20) are siType 1, so they take 31 and 21 bytes.
            // BarCode runs from 52 to 73, and Inactive starts two bytes later at 75.
            INVLOC_col = new List<stHdrOO4Ocol>()
            {
                new() {siColId=1,szName="InvLoc",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new() {siColId=2,szName="Type",siType=2,lPrec=5,lBegPos=9,lEndPos=17,lMaxLen=8},
                new() {siColId=3,szName="Name",siType=1,lPrec=30,lBegPos=19,lEndPos=50,lMaxLen=31},
                new() {siColId=4,szName="BarCode",siType=1,lPrec=20,lBegPos=52,lEndPos=73,lMaxLen=21},
                new() {siColId=5,szName="Inactive",siType=2,lPrec=5,lBegPos=75,lEndPos=83,lMaxLen=8}
            };

            // InvLoc takes 7 bytes, plus two gives lKeyLen 9.
            INVLOC_idx = new List<stHdrOO4Oindex>{
                new() {szTableName="INVLOC",siIdxId=1,szName="INVLOC_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId=new short[]{1}}
            };
            // lRecSize 85 is Inactive's end at 83 plus two. siPrimaryIdx 0 because the only index
            // is the primary one.
            INVLOC_tab = new stHdrOO4Otbl()
            {
                szTableName = "INVLOC", siNumCol = 5, lRecSize = 85, lBufSize = 98, pColumn = INVLOC_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVLOC_idx
            };
        }
    }

    #endregion

    #region table - INVORDER 

    /// <summary>
    /// Describes INVORDER: seventeen columns and one unique primary index on its first column.
    /// </summary>
    public class INVORDER
    {
        public List<stHdrOO4Ocol> INVORDER_col { get; set; }
        public List<stHdrOO4Oindex> INVORDER_idx { get; set; }
        public stHdrOO4Otbl INVORDER_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header currently stored in INVORDER_tab.
            return INVORDER_tab;
        }

        public INVORDER()
        {
            // InvLoc, InvLocFrom and InvOType are siType 96 and take 7 bytes each. Date and
            // EndDate are siType 12 and take 8. PONumber, siType 1 with lPrec 10, runs from 39 to
            // 50.
            INVORDER_col = new List<stHdrOO4Ocol>()
            {
                new() {siColId=1,szName="InvOrder",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new() {siColId=2,szName="IsExternal",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
                new() {siColId=3,szName="InvLoc",siType=96,lPrec=6,lBegPos=20,lEndPos=27,lMaxLen=7},
                new() {siColId=4,szName="Vendor",siType=2,lPrec=10,lBegPos=29,lEndPos=37,lMaxLen=8},
                new() {siColId=5,szName="PONumber",siType=1,lPrec=10,lBegPos=39,lEndPos=50,lMaxLen=11},
                new() {siColId=6,szName="InvLocFrom",siType=96,lPrec=6,lBegPos=52,lEndPos=59,lMaxLen=7},
                new() {siColId=7,szName="InvOType",siType=96,lPrec=6,lBegPos=61,lEndPos=68,lMaxLen=7},
                new() {siColId=8,szName="SpecialOrder",siType=2,lPrec=5,lBegPos=70,lEndPos=78,lMaxLen=8},
                new() {siColId=9,szName="Recurs",siType=2,lPrec=5,lBegPos=80,lEndPos=88,lMaxLen=8},
                new() {siColId=10,szName="Cycle",siType=2,lPrec=5,lBegPos=90,lEndPos=98,lMaxLen=8},
                new() {siColId=11,szName="CycleCnt",siType=2,lPrec=5,lBegPos=100,lEndPos=108,lMaxLen=8},
                new() {siColId=12,szName="Date",siType=12,lPrec=1,lBegPos=110,lEndPos=118,lMaxLen=8},
                new() {siColId=13,szName="EndDate",siType=12,lPrec=1,lBegPos=120,lEndPos=128,lMaxLen=8},
                new() {siColId=14,szName="Inactive",siType=2,lPrec=5,lBegPos=130,lEndPos=138,lMaxLen=8},
                new() {siColId=15,szName="ApprovalUser",siType=2,lPrec=10,lBegPos=140,lEndPos=148,lMaxLen=8},
                new() {siColId=16,szName="ParentOrder",siType=2,lPrec=10,lBegPos=150,lEndPos=158,lMaxLen=8},
                new() {siColId=17,szName="Audit",siType=2,lPrec=10,lBegPos=160,lEndPos=168,lMaxLen=8}
            };

            // The key is the 8-byte InvOrder column, so lKeyLen is 8 + 2 = 10.
            INVORDER_idx = new List<stHdrOO4Oindex>{
                new() {szTableName="INVORDER",siIdxId=1,szName="INVORDER_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}}
            };
            // lRecSize 170 is Audit's end at 168 plus two. siNumCol 17 must stay equal to the
            // column count above.
            INVORDER_tab = new stHdrOO4Otbl()
            {
                szTableName = "INVORDER", siNumCol = 17, lRecSize = 170, lBufSize = 250, pColumn = INVORDER_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVORDER_idx
            };
        }
    }

    #endregion
}
