using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Expected layout of PTTYPES: one row per patient and type, with a Deleted flag instead of a
    /// removed row.
    /// </summary>
    public class PTTYPES
    {
        /// <summary>
        /// PatType is type 96 with six characters, taking lMaxLen 7, so the next column starts at
        /// 19 rather than 20.
        /// </summary>
        public List<stHdrOO4Ocol> PTTYPES_col { get; set; }
        /// <summary>
        /// The only index is the composite primary key on Patient and PatType; key length 19 is 10
        /// for Patient plus 9 for PatType.
        /// </summary>
        public List<stHdrOO4Oindex> PTTYPES_idx { get; set; }
        public stHdrOO4Otbl PTTYPES_tab { get; set; }

        /// <summary>
        /// Returns the constructor-built instance.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTTYPES_tab;
        }

        public PTTYPES()
        {
            /*
Table "PTTYPES", Record Size=39, Buffer Size=50, File Size=0, Prealloc=0, Recovery Bit Map Size=1026, Record Based
Field "PTTYPES"."Patient": INTEGER 10
Field "PTTYPES"."PatType": CHARACTER LEN=6
Field "PTTYPES"."Deleted": INTEGER 5
Field "PTTYPES"."Audit": INTEGER 10

Index "PTTYPES_PRIMARY" in "PTTYPES", Fields=2, Key Length=19, Num Words=3, Unique, Primary
  Key 0, Field 1: Ascending, Complete
  Key 1, Field 2: Ascending, Complete
            */

            PTTYPES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 2, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 }
                , new stHdrOO4Ocol{ siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }
            };
            PTTYPES_idx = new List<stHdrOO4Oindex>(new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PTTYPES", siIdxId = 1, szName = "PTTYPES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } }
            });
            // With a single index, siPrimaryIdx is 0, the only list position; siNumIdx must stay 1
            // to match the list.
            PTTYPES_tab = new stHdrOO4Otbl
            {
                szTableName = "PTTYPES"
                , siNumCol = 4
                , lRecSize = 39
                , lBufSize = 50
                , pColumn = PTTYPES_col
                , siNumIdx = 1
                , siPrimaryIdx = 0 // Primary Key will select this index
                , pIndex = PTTYPES_idx
            };
        }
    }
}
