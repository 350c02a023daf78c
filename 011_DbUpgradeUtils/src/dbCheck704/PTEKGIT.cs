/*
 * Lays out the PTEKGIT table: four columns ending in EKGDATA, which takes 484 bytes at offsets 30
 * to 514. It also has three indexes and a header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTEKGIT{

        public List<stHdrOO4Ocol> PTEKGIT_col { get; set; }
        public List<stHdrOO4Oindex> PTEKGIT_idx { get; set; }
        public stHdrOO4Otbl PTEKGIT_tab {  get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEKGIT_tab;
        }

public PTEKGIT()
{
PTEKGIT_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol()
{
siColId = 1,
szName = "PtEKGIt",
siType = 2,
lPrec = 10,
lBegPos = 0,
lEndPos = 8,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 2,
szName = "PtEKG",
siType = 2,
lPrec = 10,
lBegPos = 10,
lEndPos = 18,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 3,
szName = "EntryTime",
siType = 12,
lPrec = 1,
lBegPos = 20,
lEndPos = 28,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 4,
szName = "EKGDATA",
siType = 113,
lPrec = 1,
lBegPos = 30,
lEndPos = 514,
lMaxLen = 484
},
};
// The primary index goes first, which matches siPrimaryIdx 0 in the header.
List<stHdrOO4Oindex> indices = new List<stHdrOO4Oindex>();
indices.Add( 
new stHdrOO4Oindex()
{
szTableName = "PTEKGIT",
siIdxId = 1,
szName = "PTEKGIT_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[]
{
1,
}
});
indices.Add( 
new stHdrOO4Oindex()
{
szTableName = "PTEKGIT",
siIdxId = 2,
szName = "PTEKGIT_PTEKGKEY",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[]
{
2,
}
});
// This entry has no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId is empty, though it
// is flagged unique. Code that walks siColIdxId will find no elements here.
indices.Add( 
new stHdrOO4Oindex()
{
szTableName = "PTEKGIT",
siIdxId = 3,
szName = "SYS_IL0000035139C00004$$",
siPrimary = 0,
siUnique = 1,
siFldsInKey = 0,
lKeyLen = 0,
siColIdxId = new short[]
{
}
});
PTEKGIT_idx = indices;
// lRecSize 516 is EKGDATA's end, 514, plus two. siNumIdx counts all three entries, including the
// keyless one.
PTEKGIT_tab = new stHdrOO4Otbl() {
szTableName = "PTEKGIT",
siNumCol = 4,
lRecSize = 516,
lBufSize = 534,
pColumn = PTEKGIT_col,
siNumIdx = 3,
siPrimaryIdx = 0,
pIndex = PTEKGIT_idx
};
}}}
