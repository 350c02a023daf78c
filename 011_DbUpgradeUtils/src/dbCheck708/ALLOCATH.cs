/*
 * Holds a hard-coded description of the ALLOCATH table: eleven columns, three indexes and a table
 * descriptor built from those same two lists, which GetTableDefn returns. The layout follows
 * ALLOCATE's, with an AllocatH column added first and ModifiedDate before User. As a result, every
 * later position and column id moves along by one.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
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
// ModifiedDate is the only siType 12 column here, and it spans 8 positions like the siType 2
// columns. The last column ends at 108, which gives the lRecSize of 110.
ALLOCATH_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol{siColId = 1, szName = "AllocatH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 2, szName = "PayType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 3, szName = "PayId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 4, szName = "PayTreatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 5, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 6, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 7, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 8, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 9, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 10, szName = "ModifiedDate", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
};


List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
// These are the same three fields as ALLOCATE's pay key, shifted to ids 2 to 4 because AllocatH
// takes id 1.
indexes.Add(new stHdrOO4Oindex
{
szTableName = "ALLOCATH",
siIdxId = 1,
szName = "ALLOCATH_PAYKEY",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 3,
lKeyLen = 30,
siColIdxId = new short[] {2,3,4},
});
// The unique primary key is the single AllocatH column, so lKeyLen is 10 for one field.
indexes.Add(new stHdrOO4Oindex
{
szTableName = "ALLOCATH",
siIdxId = 2,
szName = "ALLOCATH_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[] {1},
});
indexes.Add(new stHdrOO4Oindex
{
szTableName = "ALLOCATH",
siIdxId = 3,
szName = "ALLOCATH_TRXKEY",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 3,
lKeyLen = 30,
siColIdxId = new short[] {5,6,7},
});
ALLOCATH_idx = indexes;
// siPrimaryIdx 1 points at the second list entry, ALLOCATH_PRIMARY. siNumCol and siNumIdx must
// match the list counts of 11 and 3.
ALLOCATH_tab = new stHdrOO4Otbl
{
szTableName = "ALLOCATH",
siNumCol = 11,
lRecSize = 110,
lBufSize = 170,
pColumn = ALLOCATH_col,
siNumIdx = 3,
siPrimaryIdx = 1,
pIndex = ALLOCATH_idx,
};
        }
    }
}
