/*
 * Describes the PTDEPEXT record layout in its constructor: eight columns in a 153-byte record, a
 * unique primary index on column 1, and a non-unique index on PolicyId and Patient, the same pair
 * that keys PTDEPEND's primary index. GetTableDefn hands back the assembled table descriptor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTDEPEXT
    {
        public List<stHdrOO4Ocol> PTDEPEXT_col { get; set; }
        public List<stHdrOO4Oindex> PTDEPEXT_idx { get; set; }
        public stHdrOO4Otbl PTDEPEXT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTDEPEXT_tab;
        }

        public PTDEPEXT()
        {
PTDEPEXT_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol
{
// Same slot rule as the other tables, with each lBegPos equal to the previous lEndPos plus 2. The
// text column Comment holds lPrec 80 in lMaxLen 81, which pushes Deleted to 133.
siColId = 1,
szName = "PtDepExt",
siType = 2,
lPrec = 10,
lBegPos = 0,
lEndPos = 8,
lMaxLen = 8
},
new stHdrOO4Ocol
{
siColId = 2,
szName = "PolicyId",
siType = 2,
lPrec = 10,
lBegPos = 10,
lEndPos = 18,
lMaxLen = 8
},
new stHdrOO4Ocol
{
siColId = 3,
szName = "Patient",
siType = 2,
lPrec = 10,
lBegPos = 20,
lEndPos = 28,
lMaxLen = 8
},
new stHdrOO4Ocol
{
siColId = 4,
szName = "Type",
siType = 2,
lPrec = 5,
lBegPos = 30,
lEndPos = 38,
lMaxLen = 8
},
new stHdrOO4Ocol
{
siColId = 5,
szName = "Visits",
siType = 2,
lPrec = 5,
lBegPos = 40,
lEndPos = 48,
lMaxLen = 8
},
new stHdrOO4Ocol
{
siColId = 6,
szName = "Comment",
siType = 1,
lPrec = 80,
lBegPos = 50,
lEndPos = 131,
lMaxLen = 81
},
new stHdrOO4Ocol
{
siColId = 7,
szName = "Deleted",
siType = 2,
lPrec = 5,
lBegPos = 133,
lEndPos = 141,
lMaxLen = 8
},
new stHdrOO4Ocol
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
List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
idx.Add(new stHdrOO4Oindex()
{
szTableName = "PTDEPEXT",
siIdxId = 1,
szName = "PTDEPEXT_POLICYIDKEY",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 2,
lKeyLen = 20,
siColIdxId = new short[] 
{2, 3}
});
idx.Add(new stHdrOO4Oindex()
{
szTableName = "PTDEPEXT",
siIdxId = 2,
szName = "PTDEPEXT_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[] 
{1}
});
PTDEPEXT_idx = idx;
// siPrimaryIdx 1 points at the second list entry, PTDEPEXT_PRIMARY; lRecSize 153 is the last
// lEndPos 151 plus 2.
PTDEPEXT_tab = new stHdrOO4Otbl
{
szTableName = "PTDEPEXT",
siNumCol = 8,
lRecSize = 153,
lBufSize = 186,
pColumn = PTDEPEXT_col,
siNumIdx = 2,
siPrimaryIdx = 1,
pIndex = PTDEPEXT_idx,
};
        }
    }
}
