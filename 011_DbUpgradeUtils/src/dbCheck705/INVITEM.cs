/*
 * Describes the seventeen-column INVITEM table as literal data built in the constructor: a column
 * list, three indexes and a table record over both, which GetTableDefn returns. Two of the indexes
 * are non-unique keys, one on InvLoc together with Product and one on Product alone. The unique
 * primary key on InvItem sits between them in the list. Byte positions, key lengths and sizes
 * match the HDRFILE, FLDNAME and INDEXFILE lines above the class.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    // HDRFILE: "INVITEM",7,2,17,3,217,290,INVITEM,"-7111861",0,83886080
    // FLDNAME: 1,"InvItem","",2,10,0,8,8,0,0,"-26354642","7505059",1,0,0,7,0,"0",1
    // FLDNAME: 2,"Type","",2,5,10,18,8,0,0,"-26354642","7505059",0,0,0,0,0,"3",1
    // FLDNAME: 3,"InvRec","",2,10,20,28,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 4,"InvLoc","",96,6,30,37,7,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 13,"InvLocFrom","",96,6,125,132,7,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 5,"Product","",2,10,39,47,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 6,"Quantity","",2,5,49,57,8,0,0,"-26354642","7505059",0,0,0,0,0,"1",1
    // FLDNAME: 7,"Unit","",1,10,59,70,11,0,0,"-26354642","7505059",0,0,0,0,0,"",1
    // FLDNAME: 8,"ItemsPerUnit","",2,5,72,80,8,0,0,"-26354642","7505059",0,0,0,0,0,"1",1
    // FLDNAME: 9,"ItemsPerDesc","",1,10,82,93,11,0,0,"-26354642","7505059",0,0,0,0,0,"",1
    // FLDNAME: 10,"CostPerUnit","",2,0,95,103,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 11,"Balance","",2,0,105,113,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 12,"ExpiryDate","",12,1,115,123,8,0,0,"-173057795","-172914146",0,0,0,0,0,"(0000-00-00)",1
    // FLDNAME: 14,"InvOrdIt","",2,10,134,142,8,0,0,"-26354642","7505059",0,0,0,0,0,"-1",1
    // FLDNAME: 15,"IsException","",2,5,144,152,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 16,"Audit","",2,10,154,162,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 17,"RefNumber","",1,50,164,215,51,0,0,"-26354642","7505059",0,0,0,0,0,"",1

    // INDEXFILE: "INVITEM","INVITEM_INVLOCKEY",0,2,0,19,"INVITEM"
    // INDEXFLD: 4,"INVITEM",0,0,1,0
    // INDEXFLD: 5,"INVITEM",0,0,1,0
    // INDEXFILE: "INVITEM","INVITEM_PRIMARY",1,1,1,10,"INVITEM"
    // INDEXFLD: 1,"INVITEM",0,0,1,0
    // INDEXFILE: "INVITEM","INVITEM_PRODUCTKEY",0,3,0,10,"INVITEM"
    // INDEXFLD: 5,"INVITEM",0,0,1,0

    public class INVITEM
    {
        // SQLTABLE: INVITEM,"INVITEM",1,"-879116"
        public List<stHdrOO4Ocol> INVITEM_col { get; set; }
        /// <summary>
        /// siColIdxId in each entry holds column ids in key order, and siFldsInKey gives how many
        /// there are.
        /// </summary>
        public List<stHdrOO4Oindex> INVITEM_idx { get; set; }
        public stHdrOO4Otbl INVITEM_tab { get; set; }

        // Return the table structure as it appears in the check file
        public stHdrOO4Otbl GetTableDefn()
        {
            // Hands back the record in INVITEM_tab, which is the one built by the constructor
            // unless a caller has assigned another.
            return INVITEM_tab;
        }

        public INVITEM()
        {
            // Columns are laid out in order with a 2-byte gap, and lMaxLen is lEndPos minus
            // lBegPos. RefNumber at 164 to 215 is 51 bytes, which is its lPrec of 50 plus 1, as
            // with every siType 1 column here. The siType 2 and siType 12 columns are 8 bytes each
            // and the siType 96 ones are 7. InvLocFrom keeps siColId 13 and its place at 125,
            // between ExpiryDate and InvOrdIt.
            INVITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "InvItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "InvRec", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "Product", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Quantity", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Unit", siType = 1, lPrec = 10, lBegPos = 59, lEndPos = 70, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 8, szName = "ItemsPerUnit", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "ItemsPerDesc", siType = 1, lPrec = 10, lBegPos = 82, lEndPos = 93, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 10, szName = "CostPerUnit", siType = 2, lPrec = 0, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Balance", siType = 2, lPrec = 0, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "InvLocFrom", siType = 96, lPrec = 6, lBegPos = 125, lEndPos = 132, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 14, szName = "InvOrdIt", siType = 2, lPrec = 10, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "IsException", siType = 2, lPrec = 5, lBegPos = 144, lEndPos = 152, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 154, lEndPos = 162, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "RefNumber", siType = 1, lPrec = 50, lBegPos = 164, lEndPos = 215, lMaxLen = 51 },
            };

            // A composite key adds each column's width plus 2. InvLoc is 7 bytes and Product 8, so
            // INVLOCKEY has lKeyLen (7+2)+(8+2) = 19, and the single-column keys on InvItem and
            // Product are 10 each. Product, column 5, appears in two keys.
            INVITEM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "INVITEM", siIdxId = 1, szName = "INVITEM_INVLOCKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 4, 5 } },
                new stHdrOO4Oindex { szTableName = "INVITEM", siIdxId = 2, szName = "INVITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "INVITEM", siIdxId = 3, szName = "INVITEM_PRODUCTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } },
            };

            // This is built after the lists because it reads them. siPrimaryIdx 1 is the
            // zero-based position of INVITEM_PRIMARY in pIndex, not its siIdxId of 2. lRecSize 217
            // is RefNumber's end, 215, plus 2. Adding a column or index means raising siNumCol or
            // siNumIdx by hand.
            INVITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "INVITEM",
                siNumCol = 17,
                lRecSize = 217,
                lBufSize = 290,
                pColumn = INVITEM_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = INVITEM_idx,
            };

            // BASETBLID: 217,"INVITEM","Orders - Detail",13,1,99,0,"-67108864"
        }
    }
}
