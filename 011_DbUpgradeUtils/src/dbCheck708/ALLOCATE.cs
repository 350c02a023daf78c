/*
 * Describes the ALLOCATE table with literal data only. The constructor fills a column list and an
 * index list, then builds a table descriptor that refers to both, and GetTableDefn returns it.
 * Nothing is computed at run time, so every size and count must be kept in step by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class ALLOCATE
    {
        public List<stHdrOO4Ocol> ALLOCATE_col { get; set; }
        public List<stHdrOO4Oindex> ALLOCATE_idx { get; set; }
        public stHdrOO4Otbl ALLOCATE_tab { get; set; }
        /// <summary>
        /// Returns whatever ALLOCATE_tab holds at the time of the call; its setter is public, so a
        /// later reassignment is what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ALLOCATE_tab;
        }
        public ALLOCATE()
        {
// Each column begins two positions past the previous one's end, and lMaxLen equals lEndPos minus
// lBegPos. All nine columns are siType 2 and span 8 whatever their lPrec.
ALLOCATE_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol{siColId = 1, szName = "PayType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 2, szName = "PayId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 3, szName = "PayTreatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 4, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 5, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 6, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 7, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 8, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 9, szName = "User", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
};


List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
indexes.Add(new stHdrOO4Oindex
{
szTableName = "ALLOCATE",
siIdxId = 1,
szName = "ALLOCATE_PAYKEY",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 3,
lKeyLen = 30,
siColIdxId = new short[] {1,2,3},
});
// Keys columns 1 to 7, leaving out Amount and User. lKeyLen is 10 per key field, so 7 fields give
// 70.
indexes.Add(new stHdrOO4Oindex
{
szTableName = "ALLOCATE",
siIdxId = 2,
szName = "ALLOCATE_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 7,
lKeyLen = 70,
siColIdxId = new short[] {1,2,3,4,5,6,7},
});
indexes.Add(new stHdrOO4Oindex
{
szTableName = "ALLOCATE",
siIdxId = 3,
szName = "ALLOCATE_TRXKEY",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 3,
lKeyLen = 30,
siColIdxId = new short[] {4,5,6},
});
ALLOCATE_idx = indexes;
// lRecSize is the last column's lEndPos plus 2 (88 + 2 = 90). siPrimaryIdx is the zero-based list
// position of ALLOCATE_PRIMARY, which was added second, so it is 1.
ALLOCATE_tab = new stHdrOO4Otbl
{
szTableName = "ALLOCATE",
siNumCol = 9,
lRecSize = 90,
lBufSize = 138,
pColumn = ALLOCATE_col,
siNumIdx = 3,
siPrimaryIdx = 1,
pIndex = ALLOCATE_idx,
};
        }
    }
}
