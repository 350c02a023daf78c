/*
 * Builds a fixed description of the PTSDOSEH table: seven columns, one primary index and a header
 * that refers to both lists. The constructor sets all of it, and GetTableDefn returns the header.
 * Every offset, length and count is a literal, so nothing is worked out from the lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTSDOSEH
    {
        public List<stHdrOO4Ocol> PTSDOSEH_col            { get; set; }
        public List<stHdrOO4Oindex> PTSDOSEH_idx { get; set; }
        public stHdrOO4Otbl PTSDOSEH_tab  { get; set; }

        /// <summary>
        /// Returns whatever PTSDOSEH_tab holds. Reassigning that property later changes what this
        /// returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTSDOSEH_tab;
        }


        public PTSDOSEH()
        {
            // Each column starts two positions past the previous lEndPos, and lMaxLen is lEndPos
            // minus lBegPos. For example, PtSDoseH spans 0 to 8, so PtSDose starts at 10.
            PTSDOSEH_col = new List<stHdrOO4Ocol>
                    {
                         new stHdrOO4Ocol()
                         { siColId = 1, szName = "PtSDoseH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 2, szName = "PtSDose", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 3, szName = "PtSDrug", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 4, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 5, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8    }
                   };


            // siColIdxId holds siColId values, so this key is column 1. Its lKeyLen of 10 matches
            // that column's lPrec.
            this.PTSDOSEH_idx =  new List<stHdrOO4Oindex>
                    {
                        new stHdrOO4Oindex()
                        { szTableName = "PTSDOSEH", szName = "PTSDOSEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siIdxId = 1, siColIdxId = new short[]{1}      }
                    };


            // The two lists must be built before this point, because this initializer reads them
            // into pColumn and pIndex. siPrimaryIdx 0 is the primary's position in the index list.
            // lRecSize 70 is Audit's lEndPos of 68 plus two.
            this.PTSDOSEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSDOSEH"
                , siNumCol = 7
                , lRecSize = 70
                , lBufSize = 106
                , siNumIdx = 1
                , siPrimaryIdx = 0
                , pColumn = PTSDOSEH_col
                , pIndex = PTSDOSEH_idx
            };
        }


    }
}
