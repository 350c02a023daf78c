/*
 * Describes the ERXNOTIF table as fourteen columns, a unique primary index on the User column, and
 * a header joining them. GetTableDefn returns that header. Every column has lMaxLen 8, so the
 * record is a regular run of ten-byte slots, eight bytes of data plus a two-byte gap each.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class ERXNOTIF
    {
        #region FILE SPECIFICATION

        /// <summary>
        /// This list is shared by reference with the header's pColumn at construction. Assigning a
        /// new list to this property afterwards leaves the header on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> ERXNOTIF_col { get; set; }

        public List<stHdrOO4Oindex> ERXNOTIF_idx { get; set; }

        public stHdrOO4Otbl ERXNOTIF_tab { get; set; }

        #endregion FILE SPECIFICATION

        public stHdrOO4Otbl GetTableDefn() { return ERXNOTIF_tab; }

        public ERXNOTIF()
	    {   
            // Column n begins at (n - 1) * 10: RxChange, siColId 14, begins at 130 and ends at
            // 138. lPrec is 10 for User and 5 for most others, yet lMaxLen stays 8 for these
            // types.
            ERXNOTIF_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2 /*(char) WORD (short/int)*/, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 2, szName = "DateTime", siType = 12 /*(char) long int*/, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 3, szName = "All", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 4, szName = "Refill", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 5, szName = "Note", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 6, szName = "Error", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 7, szName = "Share", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 8, szName = "RequestShare", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 9, szName = "RxPending", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 10, szName = "RxNeedSigning", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 11, szName = "RxNeedDualSign", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 12, szName = "RxNeedDualVerify", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 13, szName = "RxOrdersPending", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 14, szName = "RxChange", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8},
                };
            
            List<stHdrOO4Oindex> l_idx = new List<stHdrOO4Oindex>();
            // Single unique key on User. lKeyLen 10 is its lMaxLen of 8 plus 2, and because it is
            // the only index the header's siPrimaryIdx is 0.
            l_idx.Add(new stHdrOO4Oindex { szTableName = "ERXNOTIF", siIdxId = 1, szName = "ERXNOTIF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 }});
            this.ERXNOTIF_idx = l_idx;
            // lRecSize 140 is the last lEndPos 138 plus 2, that is 14 slots of 10 bytes. siNumCol
            // 14 and siNumIdx 1 must equal the list counts, and the lists must be assigned before
            // this line so pColumn and pIndex are not null.
            this.ERXNOTIF_tab = new stHdrOO4Otbl { szTableName = "ERXNOTIF", siNumCol = 14, lRecSize = 140, lBufSize = 218, pColumn = ERXNOTIF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ERXNOTIF_idx };
	    }
    }
}
