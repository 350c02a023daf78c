/*
 * Builds the schema definition of ERXNOTIF, with thirteen columns and one primary index, linked
 * into the table descriptor that GetTableDefn returns. The primary key is the single column User
 * and is marked unique, so this definition allows at most one row per User value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class ERXNOTIF
    {
        public List<stHdrOO4Ocol> ERXNOTIF_col { get; set; }
        public List<stHdrOO4Oindex> ERXNOTIF_idx { get; set; }
        public stHdrOO4Otbl ERXNOTIF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return ERXNOTIF_tab;
        }

        public ERXNOTIF()
        {
            // Every column here is 8 bytes wide with a 2-byte gap, so column n begins at (n - 1) *
            // 10. RxOrdersPending, column 13, begins at 120 and ends at 128, which gives lRecSize
            // 130. Widening any column breaks this pattern for all columns after it.
            ERXNOTIF_col =  new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 2, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 3, szName = "All", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 4, szName = "Refill", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 5, szName = "Note", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 6, szName = "Error", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 7, szName = "Share", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 8, szName = "RequestShare", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 9, szName = "RxPending", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 10, szName = "RxNeedSigning", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 11, szName = "RxNeedDualSign", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 12, szName = "RxNeedDualVerify", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 13, szName = "RxOrdersPending", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8},
            };
            ERXNOTIF_idx = new List<stHdrOO4Oindex>();
            // This unique primary index is on siColId 1, User, and its lKeyLen of 10 is that
            // column's lMaxLen of 8 plus 2.
            ERXNOTIF_idx.Add (new stHdrOO4Oindex()
            {
                szTableName = "ERXNOTIF",
                siIdxId = 1,
                szName = "ERXNOTIF_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // lBufSize 202 is set directly rather than computed from the columns. siNumCol 13 must
            // match the thirteen column entries above.
            ERXNOTIF_tab = new stHdrOO4Otbl
            {
                szTableName = "ERXNOTIF",
                siNumCol = 13,
                lRecSize = 130,
                lBufSize = 202,
            };

            ERXNOTIF_tab.pColumn = ERXNOTIF_col;
            ERXNOTIF_tab.siNumIdx = 1;
            // The value is 0 because this is the position of the only index in ERXNOTIF_idx.
            ERXNOTIF_tab.siPrimaryIdx = 0;
            ERXNOTIF_tab.pIndex = ERXNOTIF_idx;
        }
    }
}
