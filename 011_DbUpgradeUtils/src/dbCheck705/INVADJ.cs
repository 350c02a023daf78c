/*
 * Holds the INVADJ table layout as fixed data. The constructor builds a four-column list and a
 * one-entry index list, then a table record that refers to both, and GetTableDefn returns that
 * record. No file is read, and every size and position is a literal that matches the HDRFILE,
 * FLDNAME and INDEXFILE lines below.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    // HDRFILE: "INVADJ",7,1,4,3,62,74,INVADJ,"-7111875",0,83886080
    // FLDNAME: 1,"InvAdj","",96,6,0,7,7,0,0,"-26354642","7505059",1,0,0,7,0,"0",1
    // FLDNAME: 2,"Description","",1,30,9,40,31,0,0,"-26354641","7504761",0,0,0,0,0,"",1
    // FLDNAME: 3,"Type","",2,5,42,50,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 4,"Inactive","",2,5,52,60,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1

    // INDEXFILE: "INVADJ","INVADJ_PRIMARY",1,1,1,9,"INVADJ"
    // INDEXFLD: 1,"INVADJ",0,0,1,0

    public class INVADJ
    {
        // SQLTABLE: INVADJ,"INVADJ",1,"-879116"
        public List<stHdrOO4Ocol> INVADJ_col { get; set; }
        public List<stHdrOO4Oindex> INVADJ_idx { get; set; }
        public stHdrOO4Otbl INVADJ_tab { get; set; }

        // Return the table structure as it appears in the check file
        public stHdrOO4Otbl GetTableDefn()
        {
            // Gives back whatever INVADJ_tab holds now, which is the constructor's record unless a
            // caller has since set the public property.
            return INVADJ_tab;
        }

        public INVADJ()
        {
            // Each lMaxLen equals lEndPos minus lBegPos, and two bytes are left before the next
            // column starts: Description spans 9 to 40, so it is 31 bytes, and Type then starts at
            // 42.
            INVADJ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "InvAdj", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
            };

            // lKeyLen 9 is the 7-byte InvAdj column plus 2, and siColIdxId names that column by
            // its id, 1.
            INVADJ_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "INVADJ", siIdxId = 1, szName = "INVADJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } },
            };

            // This must come after the two lists because it reads them. lRecSize 62 is the last
            // end position, 60, plus 2.
            INVADJ_tab = new stHdrOO4Otbl
            {
                szTableName = "INVADJ",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = INVADJ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INVADJ_idx,
            };

            // BASETBLID: 213,"INVADJ","Orders - Adjustment Types",2,0,99,0,"-67108864"
        }
    }
}
