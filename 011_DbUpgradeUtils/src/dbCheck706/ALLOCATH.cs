/*
 * Builds the fixed definition of the ALLOCATH table in its constructor: eleven columns, three
 * indexes and a header that references both lists. Its columns repeat ALLOCATE's in the same
 * order, shifted by one slot after a leading AllocatH column, with a ModifiedDate column inserted
 * before User. Callers read the assembled header through GetTableDefn, which hands back the same
 * instance on each call rather than a copy.
 */
using System.Collections.Generic; 
using DbUpgradeUtils; 
using DbUpgradeUtils.dbCheckShared; 
 
namespace DbUpgradeUtils.dbCheck706
{
    public class ALLOCATH
    {
        public List<stHdrOO4Ocol> ALLOCATH_col { get; set; }
        public List<stHdrOO4Oindex> ALLOCATH_idx { get; set; }
        public stHdrOO4Otbl ALLOCATH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ALLOCATH_tab;
        } 
        public ALLOCATH()
        {
            // Column offsets step by 10, so the leading column moves PayType from 0 to 10. The
            // record size becomes 110, which is the last lEndPos (108) plus 2.
            ALLOCATH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "AllocatH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PayType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PayId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "PayTreatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "ModifiedDate", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
            }; 
 
            List<stHdrOO4Oindex> tmpidx = new List<stHdrOO4Oindex>();
            // The key column ids here are 2, 3 and 4, not ALLOCATE's 1, 2 and 3. siColIdxId refers
            // to siColId, and those ids shifted by one with the new first column.
            tmpidx.Add(new stHdrOO4Oindex { szTableName = "ALLOCATH", siIdxId = 1, szName = "ALLOCATH_PAYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
            tmpidx.Add(new stHdrOO4Oindex { szTableName = "ALLOCATH", siIdxId = 2, szName = "ALLOCATH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            tmpidx.Add(new stHdrOO4Oindex { szTableName = "ALLOCATH", siIdxId = 3, szName = "ALLOCATH_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 5, 6, 7 } });
            ALLOCATH_idx = tmpidx; 
 
            // pColumn and pIndex store references to the lists built above, so those lists must be
            // assigned first or the header would hold null. siPrimaryIdx 1 is the list position of
            // ALLOCATH_PRIMARY.
            ALLOCATH_tab = new stHdrOO4Otbl { szTableName = "ALLOCATH", siNumCol = 11, lRecSize = 110, lBufSize = 170, pColumn = this.ALLOCATH_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = this.ALLOCATH_idx }; 
        }
    }
}
