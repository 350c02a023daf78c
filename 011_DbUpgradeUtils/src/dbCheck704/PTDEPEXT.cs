/*
 * Describes the PTDEPEXT table as data: eight columns laid out by byte offset and two indexes. A
 * header built last references both lists and is what GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTDEPEXT{

        public List<stHdrOO4Ocol> PTDEPEXT_col { get; set; }
        public List<stHdrOO4Oindex> PTDEPEXT_idx { get; set; }
        public stHdrOO4Otbl PTDEPEXT_tab {  get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTDEPEXT_tab;
        }

public PTDEPEXT()
{
// Offsets follow the same rule as the other tables here: a column ends lMaxLen bytes after it
// begins, and the next starts two bytes later. So Comment at 50–131 puts Deleted at 133.
PTDEPEXT_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol()
{
siColId = 1,
szName = "PtDepExt",
siType = 2,
lPrec = 10,
lBegPos = 0,
lEndPos = 8,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 2,
szName = "PolicyId",
siType = 2,
lPrec = 10,
lBegPos = 10,
lEndPos = 18,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 3,
szName = "Patient",
siType = 2,
lPrec = 10,
lBegPos = 20,
lEndPos = 28,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 4,
szName = "Type",
siType = 2,
lPrec = 5,
lBegPos = 30,
lEndPos = 38,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 5,
szName = "Visits",
siType = 2,
lPrec = 5,
lBegPos = 40,
lEndPos = 48,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 6,
szName = "Comment",
siType = 1,
lPrec = 80,
lBegPos = 50,
lEndPos = 131,
lMaxLen = 81
},
new stHdrOO4Ocol()
{
siColId = 7,
szName = "Deleted",
siType = 2,
lPrec = 5,
lBegPos = 133,
lEndPos = 141,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 8,
szName = "Audit",
siType = 2,
lPrec = 10,
lBegPos = 143,
lEndPos = 151,
lMaxLen = 8
},
};
List<stHdrOO4Oindex> indices = new List<stHdrOO4Oindex>();
indices.Add( 
new stHdrOO4Oindex()
{
szTableName = "PTDEPEXT",
siIdxId = 1,
szName = "PTDEPEXT_POLICYIDKEY",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 2,
lKeyLen = 20,
siColIdxId = new short[]
{
2,
3,
}
});
// The primary key is the single PtDepExt column. As the second list entry, it makes siPrimaryIdx
// 1.
indices.Add( 
new stHdrOO4Oindex()
{
szTableName = "PTDEPEXT",
siIdxId = 2,
szName = "PTDEPEXT_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[]
{
1,
}
});
PTDEPEXT_idx = indices;
// lRecSize 153 equals Audit's end, 151, plus two. siNumCol 8 and siNumIdx 2 restate the list
// counts.
PTDEPEXT_tab = new stHdrOO4Otbl() {
szTableName = "PTDEPEXT",
siNumCol = 8,
lRecSize = 153,
lBufSize = 186,
pColumn = PTDEPEXT_col,
siNumIdx = 2,
siPrimaryIdx = 1,
pIndex = PTDEPEXT_idx
};
}}}
