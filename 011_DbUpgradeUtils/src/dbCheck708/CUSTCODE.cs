/*
 * Holds the fixed layout of the CUSTCODE table: five columns, one primary index on Type plus Code,
 * and a table record linking them. All of it is set in the constructor and returned by
 * GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CUSTCODE
    {
        public List <stHdrOO4Ocol> CUSTCODE_col  { get; set; } 
        public List <stHdrOO4Oindex> CUSTCODE_idx { get; set; }
        public stHdrOO4Otbl CUSTCODE_tab { get; set; }


        //get table definition for use elsewhere
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTCODE_tab;
        }

        public CUSTCODE()
        {
            // Code and Description use siType 96 and take lPrec plus one bytes, 7 and 31. The
            // others are siType 2 at 8 bytes, and each lBegPos is the previous lEndPos plus 2.
            CUSTCODE_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 2, szName = "Code", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 }, new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 }, new stHdrOO4Ocol { siColId = 4, szName = "Default", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 } };
            CUSTCODE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "CUSTCODE",
                    siIdxId = 1,
                    szName = "CUSTCODE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // siNumCol and siNumIdx repeat the list counts, 5 and 1, and must be changed along
            // with the lists. lRecSize 72 is Inactive's lEndPos, 70, plus 2.
            CUSTCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTCODE",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = CUSTCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTCODE_idx
            };
        }
    }
}
