/*
 * Builds the expected TCUNLOCK table definition: six columns, a primary index on TCUnlock, a
 * three-column index on User, Patient and Expires, and a table descriptor over both lists returned
 * by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public  class TCUNLOCK
    {
            public System.Collections.Generic.List< dbCheckShared.stHdrOO4Ocol> TCUNLOCK_col { get; set; }
           
            public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> TCUNLOCK_idx { get; set;}

            public dbCheckShared.stHdrOO4Otbl TCUNLOCK_tab { get; set; }

            public dbCheckShared.stHdrOO4Otbl GetTableDefn()
            {
                return TCUNLOCK_tab;
            }

        public TCUNLOCK()
        {
             // Expires is siType 12 while the other five are siType 2, yet all six take lMaxLen 8
             // and sit 10 positions apart, so Audit spans 50 to 58.
             TCUNLOCK_col = new System.Collections.Generic.List< dbCheckShared.stHdrOO4Ocol>() {
                 new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "TCUnlock", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Expires", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            };
             List<dbCheckShared.stHdrOO4Oindex> ixList = new List<dbCheckShared.stHdrOO4Oindex>();
            TCUNLOCK_idx = ixList;
            TCUNLOCK_idx.Add(new dbCheckShared.stHdrOO4Oindex {szTableName = "TCUNLOCK", siIdxId = 1, szName = "TCUNLOCK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                 siColIdxId = new short[] { 1 }});
            // Keys on siColId 2, 3, 4 in that order, and lKeyLen 30 is three times 8 + 2. Because
            // it is added second, it sits at list position 1.
            TCUNLOCK_idx.Add(new dbCheckShared.stHdrOO4Oindex {szTableName = "TCUNLOCK", siIdxId = 2, szName = "TCUNLOCK_USERPATIENTKEY", siPrimary = 0, siUnique = 0 , siFldsInKey = 3, lKeyLen = 30,
                 siColIdxId = new short[] { 2, 3, 4 }});

            // siPrimaryIdx 0 is TCUNLOCK_PRIMARY's list position. lRecSize 60 is Audit's lEndPos
            // 58 plus 2, and lBufSize 90 is a separate literal.
            TCUNLOCK_tab = new dbCheckShared.stHdrOO4Otbl {szTableName = "TCUNLOCK",siNumCol = 6,lRecSize = 60,lBufSize = 90,pColumn = TCUNLOCK_col, siNumIdx = 2,siPrimaryIdx = 0,pIndex = TCUNLOCK_idx };

        }
    }

}
