/*
 * Builds the definition of a six-column table named TCUNLOCK with a primary index on TCUnlock and
 * a non-unique three-column index on User, Patient and Expires. GetTableDefn returns the finished
 * table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class TCUNLOCK
    {
        public List<stHdrOO4Ocol> TCUNLOCK_col { get; set; }
        public List<stHdrOO4Oindex> TCUNLOCK_idx { get; set; }
        public stHdrOO4Otbl TCUNLOCK_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return TCUNLOCK_tab;
        }

        public TCUNLOCK()
        {
            // All six columns take 8 bytes at 10-byte steps. Expires is siType 12, and the rest
            // are siType 2 with lPrec 10.
            TCUNLOCK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1,szName="TCUnlock",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol {siColId=2,szName="User",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol {siColId=3,szName="Patient",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol {siColId=4,szName="Expires",siType=12,lPrec=1,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol {siColId=5,szName="AppUser",siType=2,lPrec=10,lBegPos=40,lEndPos=48,lMaxLen=8},
                new stHdrOO4Ocol {siColId=6,szName="Audit",siType=2,lPrec=10,lBegPos=50,lEndPos=58,lMaxLen=8}
            };

            TCUNLOCK_idx = new List<stHdrOO4Oindex>();
            TCUNLOCK_idx.Add(new stHdrOO4Oindex { szTableName = "TCUNLOCK", siIdxId = 1, szName = "TCUNLOCK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[4] { 1, 0, 0, 0 } });
            // The key combines two siType 2 columns with the siType 12 column Expires, each 8
            // bytes, so lKeyLen is 3 × (8 + 2) = 30. The fourth siColIdxId slot stays 0.
            TCUNLOCK_idx.Add(new stHdrOO4Oindex { szTableName = "TCUNLOCK", siIdxId = 2, szName = "TCUNLOCK_USERPATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[4] { 2, 3, 4, 0 } });

            // lRecSize 60 is 6 × 10 bytes, and lBufSize is 30 more. siPrimaryIdx 0 points at
            // TCUNLOCK_PRIMARY, which is added first.
            TCUNLOCK_tab = new stHdrOO4Otbl
            {
                szTableName="TCUNLOCK",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = TCUNLOCK_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TCUNLOCK_idx
            };
        }
    }
}
