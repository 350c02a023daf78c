/*
 * Lays out the INVITDET table as constant data: fourteen columns with byte positions, two indexes,
 * and a table record that refers to both lists and is returned by GetTableDefn. The first index is
 * a non-unique key on InvItem and the second is the unique primary key on InvItDet, so the primary
 * is not at the front of the index list. The constructor assigns the lists before the record
 * because the record's initializer reads them.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    // HDRFILE: "INVITDET",7,2,14,3,140,198,INVITDET,"-7111859",0,83886080
    // FLDNAME: 1,"InvItDet","",2,10,0,8,8,0,0,"-26354642","7505059",1,0,0,7,0,"0",1
    // FLDNAME: 2,"InvItem","",2,10,10,18,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 3,"Type","",2,5,20,28,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 4,"InvLoc","",96,6,30,37,7,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 14,"InvLocTo","",96,6,131,138,7,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 5,"Product","",2,10,39,47,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 6,"Quantity","",2,0,49,57,8,0,0,"-26354642","7505059",0,0,0,0,0,"1",1
    // FLDNAME: 7,"Unit","",1,10,59,70,11,0,0,"-26354642","7505059",0,0,0,0,0,"",1
    // FLDNAME: 8,"ItemsPerUnit","",2,5,72,80,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 9,"CostPerUnit","",2,0,82,90,8,0,0,"-26354642","7505059",0,0,0,0,0,"1",1
    // FLDNAME: 10,"InvAdj","",96,6,92,99,7,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 11,"Count","",2,0,101,109,8,0,0,"-26354642","7505059",0,0,0,0,0,"1",1
    // FLDNAME: 12,"Audit","",2,10,111,119,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 13,"BatchId","",2,10,121,129,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1

    // INDEXFILE: "INVITDET","INVITDET_INVITEMKEY",0,2,0,10,"INVITDET"
    // INDEXFLD: 2,"INVITDET",0,0,1,0
    // INDEXFILE: "INVITDET","INVITDET_PRIMARY",1,1,1,10,"INVITDET"
    // INDEXFLD: 1,"INVITDET",0,0,1,0

    public class INVITDET
    {
        // SQLTABLE: INVITDET,"INVITDET",1,"-879116"
        public List<stHdrOO4Ocol> INVITDET_col { get; set; }
        /// <summary>
        /// Index entries are ordered by siIdxId, while the table record locates the primary one by
        /// its zero-based position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> INVITDET_idx { get; set; }
        public stHdrOO4Otbl INVITDET_tab { get; set; }

        // Return the table structure as it appears in the check file
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the record in INVITDET_tab, which the constructor sets and the public setter
            // can replace.
            return INVITDET_tab;
        }

        public INVITDET()
        {
            // Widths follow siType in these rows. siType 2 is 8 bytes whatever lPrec is (10, 5 or
            // 0), and siType 96 with lPrec 6 is 7 bytes. siType 1 is lPrec plus 1, so Unit with
            // lPrec 10 spans 59 to 70, which is 11 bytes. InvLocTo has siColId 14 and sits last,
            // at 131 to 138, although its FLDNAME line comes right after InvLoc.
            INVITDET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "InvItDet", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "InvItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "Product", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Quantity", siType = 2, lPrec = 0, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Unit", siType = 1, lPrec = 10, lBegPos = 59, lEndPos = 70, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 8, szName = "ItemsPerUnit", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "CostPerUnit", siType = 2, lPrec = 0, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "InvAdj", siType = 96, lPrec = 6, lBegPos = 92, lEndPos = 99, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 11, szName = "Count", siType = 2, lPrec = 0, lBegPos = 101, lEndPos = 109, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 111, lEndPos = 119, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "BatchId", siType = 2, lPrec = 10, lBegPos = 121, lEndPos = 129, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "InvLocTo", siType = 96, lPrec = 6, lBegPos = 131, lEndPos = 138, lMaxLen = 7 },
            };

            // Each lKeyLen of 10 is one 8-byte column plus 2. The INVITEMKEY entry keys on column
            // 2, InvItem, and has siUnique 0.
            INVITDET_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "INVITDET", siIdxId = 1, szName = "INVITDET_INVITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "INVITDET", siIdxId = 2, szName = "INVITDET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };

            // siPrimaryIdx 1 picks the second entry, INVITDET_PRIMARY, whose siIdxId is 2, so the
            // two numberings differ by one, and if the index order changes, siPrimaryIdx has to
            // follow it. lRecSize 140 is InvLocTo's end, 138, plus 2.
            INVITDET_tab = new stHdrOO4Otbl
            {
                szTableName = "INVITDET",
                siNumCol = 14,
                lRecSize = 140,
                lBufSize = 198,
                pColumn = INVITDET_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = INVITDET_idx,
            };

            // BASETBLID: 218,"INVITDET","Orders - Detail",13,1,99,0,"-67108864"
        }
    }
}
