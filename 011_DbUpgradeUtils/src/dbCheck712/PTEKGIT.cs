/*
 * Defines the PTEKGIT layout: four columns in a 516-byte record, most of it taken by the 484-byte
 * EKGDATA column. It has a unique primary index on PtEKGIt and a non-unique index on PtEKG, the
 * column that PTEKG's primary index keys on. GetTableDefn returns the resulting table descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTEKGIT
    {
        public List<stHdrOO4Ocol> PTEKGIT_col { get; set; }
        public List<stHdrOO4Oindex> PTEKGIT_idx { get; set; }
        public stHdrOO4Otbl PTEKGIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEKGIT_tab;
        }

        public PTEKGIT()
        {
PTEKGIT_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol
{
// Each slot begins two bytes after the previous lEndPos; the wide EKGDATA column spans 30 to 514.
siColId = 1,
szName = "PtEKGIt",
siType = 2,
lPrec = 10,
lBegPos = 0,
lEndPos = 8,
lMaxLen = 8
},
new stHdrOO4Ocol
{
siColId = 2,
szName = "PtEKG",
siType = 2,
lPrec = 10,
lBegPos = 10,
lEndPos = 18,
lMaxLen = 8
},
new stHdrOO4Ocol
{
siColId = 3,
szName = "EntryTime",
siType = 12,
lPrec = 1,
lBegPos = 20,
lEndPos = 28,
lMaxLen = 8
},
new stHdrOO4Ocol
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
List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
idx.Add(new stHdrOO4Oindex()
{
szTableName = "PTEKGIT",
siIdxId = 1,
szName = "PTEKGIT_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[] 
{1}
});
// Non-unique, so many PTEKGIT rows can share one PtEKG value.
idx.Add(new stHdrOO4Oindex()
{
szTableName = "PTEKGIT",
siIdxId = 2,
szName = "PTEKGIT_PTEKGKEY",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[] 
{2}
});
PTEKGIT_idx = idx;
// lRecSize 516 is 514 plus 2; siPrimaryIdx 0 is the list position of PTEKGIT_PRIMARY, which was
// added first.
PTEKGIT_tab = new stHdrOO4Otbl
{
szTableName = "PTEKGIT",
siNumCol = 4,
lRecSize = 516,
lBufSize = 534,
pColumn = PTEKGIT_col,
siNumIdx = 2,
siPrimaryIdx = 0,
pIndex = PTEKGIT_idx,
};
        }
    }
}
