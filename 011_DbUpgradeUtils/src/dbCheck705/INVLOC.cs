/*
 * Builds the five-column INVLOC table layout from constants. The column list and a single unique
 * primary index on InvLoc come first, then a table record over both, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    // HDRFILE: "INVLOC",7,1,5,3,85,98,INVLOC,"-7111873",0,83886080
    // FLDNAME: 1,"InvLoc","",96,6,0,7,7,0,0,"-26354642","7505059",1,0,0,7,0,"0",1
    // FLDNAME: 2,"Type","",2,5,9,17,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 3,"Name","",1,30,19,50,31,0,0,"-26354641","7504761",0,0,0,0,0,"",1
    // FLDNAME: 4,"BarCode","",1,20,52,73,21,0,0,"-26354641","7504761",0,0,0,0,0,"",1
    // FLDNAME: 5,"Inactive","",2,5,75,83,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1

    // INDEXFILE: "INVLOC","INVLOC_PRIMARY",1,1,1,9,"INVLOC"
    // INDEXFLD: 1,"INVLOC",0,0,1,0

    public class INVLOC
    {
        // SQLTABLE: INVLOC,"INVLOC",1,"-879116"
        public List<stHdrOO4Ocol> INVLOC_col { get; set; }
        /// <summary>
        /// Holds one entry, siIdxId 1, keyed on column 1 alone.
        /// </summary>
        public List<stHdrOO4Oindex> INVLOC_idx { get; set; }
        public stHdrOO4Otbl INVLOC_tab { get; set; }

        // Return the table structure as it appears in the check file
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns INVLOC_tab as currently set: the constructor fills it and the public setter
            // can replace it.
            return INVLOC_tab;
        }

        public INVLOC()
        {
            // Each column ends 2 bytes before the next begins. BarCode, siType 1 with lPrec 20,
            // takes 21 bytes from 52 to 73, and Inactive then runs 75 to 83.
            INVLOC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Name", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "BarCode", siType = 1, lPrec = 20, lBegPos = 52, lEndPos = 73, lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 75, lEndPos = 83, lMaxLen = 8 },
            };

            // lKeyLen 9 covers InvLoc's 7 bytes plus 2.
            INVLOC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "INVLOC", siIdxId = 1, szName = "INVLOC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } },
            };

            // This reads the lists, so it must follow them. lRecSize 85 is Inactive's end, 83,
            // plus 2, and with only one index the primary sits at position 0.
            INVLOC_tab = new stHdrOO4Otbl
            {
                szTableName = "INVLOC",
                siNumCol = 5,
                lRecSize = 85,
                lBufSize = 98,
                pColumn = INVLOC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INVLOC_idx,
            };

            // BASETBLID: 212,"INVLOC","Orders - Location",8,1,99,0,"-67108864"
        }
    }
}
