/*
 * Defines the TCUNLOCK table: six eight-byte columns, five of type 2 and Expires of type 12. It
 * has a primary index on TCUnlock and a non-unique index over User, Patient and Expires. The
 * constructor creates the columns, then the indexes, then the header that links them, which
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class TCUNLOCK
    {
        public List<stHdrOO4Ocol> TCUNLOCK_col { get; set; }
        public List<stHdrOO4Oindex> TCUNLOCK_idx { get; set; }
        public stHdrOO4Otbl TCUNLOCK_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TCUNLOCK_tab;
        }

        public TCUNLOCK()
        {
            // Each column takes an eight-byte field plus two bytes before the next one, so column
            // n starts at (n - 1) × 10. Audit, column 6, therefore starts at 50.
            TCUNLOCK_col = new List<stHdrOO4Ocol>
            {

            new stHdrOO4Ocol(){siColId = 1,szName = "TCUnlock",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 2,szName = "User",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 3,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 4,szName = "Expires",siType = 12,lPrec = 1,lBegPos = 30,lEndPos = 38,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 5,szName = "AppUser",siType = 2,lPrec = 10,lBegPos = 40,lEndPos = 48,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 6,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 50,lEndPos = 58,lMaxLen = 8 }
            };
            var stIdx = new List<stHdrOO4Oindex>();
            stIdx.Add(new stHdrOO4Oindex() { szTableName = "TCUNLOCK", siIdxId = 1, szName = "TCUNLOCK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // lKeyLen 30 is three key columns at 8 + 2 bytes each. siColIdxId lists them in key
            // order.
            stIdx.Add(new stHdrOO4Oindex() { szTableName = "TCUNLOCK", siIdxId = 2, szName = "TCUNLOCK_USERPATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
            TCUNLOCK_idx = stIdx;
            // lRecSize 60 is Audit's end, 58, plus two. siPrimaryIdx 0 is TCUNLOCK_PRIMARY's list
            // position.
            TCUNLOCK_tab = new stHdrOO4Otbl() { szTableName = "TCUNLOCK", siNumCol = 6, lRecSize = 60, lBufSize = 90, pColumn = TCUNLOCK_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TCUNLOCK_idx };
		}
    }
}
