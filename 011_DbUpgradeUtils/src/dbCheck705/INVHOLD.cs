/*
 * Builds the INVHOLD table layout from literals alone. A four-column list and a single unique
 * primary index are created first, then a table record that refers to both, which GetTableDefn
 * returns. Positions, sizes and counts match the header comments above the class.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    // HDRFILE: "INVHOLD",7,1,4,3,62,74,INVHOLD,"-7111879",0,83886080
    // FLDNAME: 1,"InvHold","",96,6,0,7,7,0,0,"-26354642","7505059",1,0,0,7,0,"0",1
    // FLDNAME: 2,"Description","",1,30,9,40,31,0,0,"-26354641","7504761",0,0,0,0,0,"",1
    // FLDNAME: 3,"Inactive","",2,5,42,50,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1
    // FLDNAME: 4,"IsInDispute","",2,5,52,60,8,0,0,"-26354642","7505059",0,0,0,0,0,"0",1

    // INDEXFILE: "INVHOLD","INVHOLD_PRIMARY",1,1,1,9,"INVHOLD"
    // INDEXFLD: 1,"INVHOLD",0,0,1,0

    public class INVHOLD
    {
        // SQLTABLE: INVHOLD,"INVHOLD",1,"-879116"
        public List<stHdrOO4Ocol> INVHOLD_col { get; set; }
        public List<stHdrOO4Oindex> INVHOLD_idx { get; set; }
        public stHdrOO4Otbl INVHOLD_tab { get; set; }

        // Return the table structure as it appears in the check file
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the INVHOLD_tab property as it stands: the constructor always fills it,
            // though the public setter lets callers swap it.
            return INVHOLD_tab;
        }

        public INVHOLD()
        {
            // The two siType 2 columns take 8 bytes each, and a 2-byte gap follows every column,
            // so IsInDispute, ending at 60, gives the table its lRecSize of 62.
            INVHOLD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "InvHold", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "IsInDispute", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
            };

            // Key length 9 is InvHold's lMaxLen of 7 plus 2, and siColIdxId names column 1.
            INVHOLD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "INVHOLD", siIdxId = 1, szName = "INVHOLD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } },
            };

            // This reads the lists above, so it must be built after them. siNumCol 4 and siNumIdx
            // 1 are set by hand to the list counts and need changing with the lists.
            INVHOLD_tab = new stHdrOO4Otbl
            {
                szTableName = "INVHOLD",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = INVHOLD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INVHOLD_idx,
            };

            // BASETBLID: 214,"INVHOLD","Orders - Credit Hold",3,0,99,0,"-67108864"
        }
    }
}
