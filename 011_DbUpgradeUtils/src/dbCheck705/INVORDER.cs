/*
 * Sets up the INVORDER table layout as fixed data. The constructor creates seventeen column
 * definitions, one unique primary index on InvOrder, and a table record joining them, and
 * GetTableDefn returns the record. Sizes and byte positions agree with the header comments, but
 * the column ids in the code follow byte order rather than the FLDNAME numbers.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    // HDRFILE: "INVORDER",7,1,17,3,170,250,INVORDER,"-7111871",0,83886080
    // FLDNAME: 1,"InvOrder","",2,10,0,8,8,0,0,"-26354642","7505059",1,0,0,7,0,"0",1
    // FLDNAME: 2,"IsExternal","",2,5,10,18,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 3,"InvLoc","",96,6,20,27,7,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 13,"InvLocFrom","",96,6,52,59,7,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 14,"InvOType","",96,6,61,68,7,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 4,"Vendor","",2,10,29,37,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 5,"PONumber","",1,10,39,50,11,0,0,"-26354642","7505059",0,0,0,0,0,"",1
    // FLDNAME: 6,"SpecialOrder","",2,5,70,78,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 7,"Recurs","",2,5,80,88,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 8,"Cycle","",2,5,90,98,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 9,"CycleCnt","",2,5,100,108,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 10,"Date","",12,1,110,118,8,0,0,"-173057795","-172914146",0,0,0,0,0,"(0000-00-00)",1
    // FLDNAME: 11,"EndDate","",12,1,120,128,8,0,0,"-173057795","-172914146",0,0,0,0,0,"(0000-00-00)",1
    // FLDNAME: 12,"Inactive","",2,5,130,138,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 15,"ApprovalUser","",2,10,140,148,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 16,"ParentOrder","",2,10,150,158,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 17,"Audit","",2,10,160,168,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1

    // INDEXFILE: "INVORDER","INVORDER_PRIMARY",1,1,1,10,"INVORDER"
    // INDEXFLD: 1,"INVORDER",0,0,1,0

    public class INVORDER
    {
        // SQLTABLE: INVORDER,"INVORDER",1,"-879116"
        public List<stHdrOO4Ocol> INVORDER_col { get; set; }
        /// <summary>
        /// With a single index, the record's siPrimaryIdx of 0 points at its only entry.
        /// </summary>
        public List<stHdrOO4Oindex> INVORDER_idx { get; set; }
        public stHdrOO4Otbl INVORDER_tab { get; set; }

        // Return the table structure as it appears in the check file
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns INVORDER_tab, which is built in the constructor and can be replaced through
            // its public setter.
            return INVORDER_tab;
        }

        public INVORDER()
        {
            // siColId runs 1 to 17 in byte order, so InvLocFrom is 6 and InvOType 7 here, while
            // their FLDNAME lines give 13 and 14. SpecialOrder through Inactive are numbered two
            // higher than on their FLDNAME lines, so anything that finds a column by id must use
            // the numbers in this list. PONumber, siType 1 with lPrec 10, spans 39 to 50, which is
            // 11 bytes. The siType 2 and 12 columns take 8 bytes and the siType 96 ones take 7.
            INVORDER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "InvOrder", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "IsExternal", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "Vendor", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "PONumber", siType = 1, lPrec = 10, lBegPos = 39, lEndPos = 50, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 6, szName = "InvLocFrom", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "InvOType", siType = 96, lPrec = 6, lBegPos = 61, lEndPos = 68, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 8, szName = "SpecialOrder", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Recurs", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "CycleCnt", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Date", siType = 12, lPrec = 1, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "ApprovalUser", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "ParentOrder", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 160, lEndPos = 168, lMaxLen = 8 },
            };

            // lKeyLen 10 is InvOrder's 8 bytes plus 2. Column 1 has the same id under both
            // numberings, so this key is not affected by the renumbering.
            INVORDER_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "INVORDER", siIdxId = 1, szName = "INVORDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };

            // This must be built after the lists it reads. lRecSize 170 is Audit's end, 168, plus
            // 2, siNumCol 17 matches the column list, and lBufSize 250 is the value on the HDRFILE
            // line.
            INVORDER_tab = new stHdrOO4Otbl
            {
                szTableName = "INVORDER",
                siNumCol = 17,
                lRecSize = 170,
                lBufSize = 250,
                pColumn = INVORDER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INVORDER_idx,
            };

            // BASETBLID: 216,"INVORDER","Orders",10,1,99,0,"-67108864"
        }
    }
}
