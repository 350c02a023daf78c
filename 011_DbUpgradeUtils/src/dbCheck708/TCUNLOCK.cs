/*
 * Describes a six-column table with a primary index on its first column and a non-unique
 * three-column index. The constructor links the column and index lists into the header that
 * GetTableDefn returns.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Columns sit in 10-byte steps, each 8 bytes long, including Expires of type 12, so the last
    /// ends at 58 and lRecSize is 60. TCUNLOCK_USERPATIENTKEY's lKeyLen 30 sums User, Patient and
    /// Expires at 8 + 2 each, with siColIdxId naming siColId values 2, 3 and 4.
    /// </summary>
    public class TCUNLOCK
    {
        //Column Defn
        public List<dbCheckShared.stHdrOO4Ocol> TCUNLOCK_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "TCUnlock", siType = 2, lPrec = 10,  lBegPos = 0,  lEndPos =  8, lMaxLen =  8      },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8      },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Patient" , siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Expires", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
            };
        //Index Defn
        public List<dbCheckShared.stHdrOO4Oindex> TCUNLOCK_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new  dbCheckShared.stHdrOO4Oindex { szTableName = "TCUNLOCK", siIdxId = 1, szName = "TCUNLOCK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1} },
                new  dbCheckShared.stHdrOO4Oindex { szTableName = "TCUNLOCK", siIdxId = 2, szName = "TCUNLOCK_USERPATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 2,3,4 } } // Does not include Primary Key
            };
        //Table Defn
        public dbCheckShared.stHdrOO4Otbl TCUNLOCK_tab { get; set; } = new dbCheckShared.stHdrOO4Otbl {
            szTableName = "TCUNLOCK",siNumCol = 6
            ,lRecSize = 60,lBufSize = 90
            ,pColumn = null,siNumIdx = 2
            ,siPrimaryIdx = 0,pIndex = null // Filled in the Constructor once pIndex has been constructed
        };
        /// <summary>
        /// siPrimaryIdx 0 is TCUNLOCK_PRIMARY's zero-based position, so moving that entry means
        /// updating this value.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TCUNLOCK_tab;
        }
        //Constructor to set the Indexes and Tables definitions
        public TCUNLOCK()
        {
            // Runs after the property initializers have built both lists. Until these two
            // assignments, pColumn and pIndex are null.
            TCUNLOCK_tab.pColumn = TCUNLOCK_col;
            TCUNLOCK_tab.pIndex = TCUNLOCK_idx;
        }
    }
}
