using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Expected layout of PTTYPHIS, a history of PTTYPES with a leading Id, which moves Patient and
    /// PatType to columns 2 and 3.
    /// </summary>
    public class PTTYPHIS
    {
        /// <summary>
        /// Record size 49 is PTTYPES's 39 plus the ten-byte Id slot.
        /// </summary>
        public List<stHdrOO4Ocol> PTTYPHIS_col { get; set; }
        /// <summary>
        /// Here the primary index comes first in the list, so siPrimaryIdx is 0 and not 1 as in the
        /// other history table.
        /// </summary>
        public List<stHdrOO4Oindex> PTTYPHIS_idx { get; set; }
        public stHdrOO4Otbl PTTYPHIS_tab { get; set; }

        /// <summary>
        /// Returns the constructor-built instance.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTTYPHIS_tab;
        }

        public PTTYPHIS()
        {
            /*
Table "PTTYPHIS", Record Size=49, Buffer Size=66, File Size=0, Prealloc=0, Recovery Bit Map Size=1026, Record Based
Field "PTTYPHIS"."Id": INTEGER 10
Field "PTTYPHIS"."Patient": INTEGER 10
Field "PTTYPHIS"."PatType": CHARACTER LEN=6
Field "PTTYPHIS"."Deleted": INTEGER 5
Field "PTTYPHIS"."Audit": INTEGER 10

Index "PTTYPHIS_PRIMARY" in "PTTYPHIS", Fields=1, Key Length=10, Num Words=2, Unique, Primary
  Key 0, Field 1: Ascending, Complete
Index "PTTYPHIS_PTTYPE" in "PTTYPHIS", Fields=2, Key Length=19, Num Words=3, Duplicates
  Key 0, Field 2: Ascending, Complete
  Key 1, Field 3: Ascending, Complete
            */

            PTTYPHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 3, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 }
                , new stHdrOO4Ocol{ siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
            };
            // PTTYPHIS_PTTYPE covers Patient and PatType but allows duplicates, because one
            // patient can hold the same type many times over its history.
            PTTYPHIS_idx = new List<stHdrOO4Oindex>(new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PTTYPHIS", siIdxId = 1, szName = "PTTYPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
                , new stHdrOO4Oindex{ szTableName = "PTTYPHIS", siIdxId = 2, szName = "PTTYPHIS_PTTYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 2, 3 } }
            });
            // siPrimaryIdx 0 must follow the list order; if the two indexes are swapped this value
            // must change with them.
            PTTYPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTTYPHIS"
                , siNumCol = 5
                , lRecSize = 49
                , lBufSize = 66
                , pColumn = PTTYPHIS_col
                , siNumIdx = 2
                , siPrimaryIdx = 0
                , pIndex = PTTYPHIS_idx
            };
        }
    }
}
