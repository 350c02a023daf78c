/*
 * Builds a fixed in-memory definition of the ALLOCATE table in its constructor. The definition has
 * nine column descriptors, three index descriptors and a table header that points at both lists.
 * Every value is a literal, so nothing is read or computed. Callers construct the object and fetch
 * the header through GetTableDefn, which returns the same instance on each call.
 */
using System.Collections.Generic; 
using DbUpgradeUtils; 
using DbUpgradeUtils.dbCheckShared; 
 
namespace DbUpgradeUtils.dbCheck706
{
    public class ALLOCATE
    {
        public List<stHdrOO4Ocol> ALLOCATE_col { get; set; }
        public List<stHdrOO4Oindex> ALLOCATE_idx { get; set; }
        public stHdrOO4Otbl ALLOCATE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ALLOCATE_tab;
        } 
        public ALLOCATE()
        {
            // Each column starts 10 bytes after the one before it, and lEndPos is lBegPos +
            // lMaxLen. For example, PayId spans 10 + 8 = 18, and the header's lRecSize of 90 is
            // the last lEndPos (88) plus 2.
            ALLOCATE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PayType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PayId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PayTreatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "User", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
            }; 
 
            List<stHdrOO4Oindex> tmpidx = new List<stHdrOO4Oindex>();
            tmpidx.Add(new stHdrOO4Oindex { szTableName = "ALLOCATE", siIdxId = 1, szName = "ALLOCATE_PAYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } });
            // siColIdxId lists siColId values, so 1–7 covers PayType through PolicyId. lKeyLen 70
            // is 7 key fields × 10, the same per-field width as the two 3-field indexes (30).
            tmpidx.Add(new stHdrOO4Oindex { szTableName = "ALLOCATE", siIdxId = 2, szName = "ALLOCATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 7, lKeyLen = 70, siColIdxId = new short[] { 1, 2, 3, 4, 5, 6, 7 } });
            tmpidx.Add(new stHdrOO4Oindex { szTableName = "ALLOCATE", siIdxId = 3, szName = "ALLOCATE_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 4, 5, 6 } });
            ALLOCATE_idx = tmpidx; 
 
            // siPrimaryIdx is the zero-based list position of ALLOCATE_PRIMARY, which is the
            // second entry, so it is 1 rather than its siIdxId of 2. siNumCol and siNumIdx are
            // literals, not taken from the list counts, so they must change whenever a column or
            // index is added.
            ALLOCATE_tab = new stHdrOO4Otbl { szTableName = "ALLOCATE", siNumCol = 9, lRecSize = 90, lBufSize = 138, pColumn = this.ALLOCATE_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = this.ALLOCATE_idx }; 
        }
    }
}
