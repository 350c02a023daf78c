/*
 * Lays out the PTEKG record: seven columns in 69 bytes, a unique primary index on PtEKG, and a
 * non-unique index over Appointment then StartTime. GetTableDefn returns the descriptor built from
 * them.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTEKG
    {
        public List<stHdrOO4Ocol> PTEKG_col { get; set; }
        public List<stHdrOO4Oindex> PTEKG_idx { get; set; }
        public stHdrOO4Otbl PTEKG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEKG_tab;
        }

        public PTEKG()
        {
PTEKG_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol
{
// VitMon is the only column here narrower than the usual 8 bytes: lMaxLen 7 from lBegPos 60. The
// record therefore ends at 67, and lRecSize is 69.
siColId = 1,
szName = "PtEKG",
siType = 2,
lPrec = 10,
lBegPos = 0,
lEndPos = 8,
lMaxLen = 8
},
new stHdrOO4Ocol
{
siColId = 2,
szName = "Appointment",
siType = 2,
lPrec = 10,
lBegPos = 10,
lEndPos = 18,
lMaxLen = 8
},
new stHdrOO4Ocol
{
siColId = 3,
szName = "StartTime",
siType = 12,
lPrec = 1,
lBegPos = 20,
lEndPos = 28,
lMaxLen = 8
},
new stHdrOO4Ocol
{
siColId = 4,
szName = "Length",
siType = 2,
lPrec = 5,
lBegPos = 30,
lEndPos = 38,
lMaxLen = 8
},
new stHdrOO4Ocol
{
siColId = 5,
szName = "Type",
siType = 2,
lPrec = 5,
lBegPos = 40,
lEndPos = 48,
lMaxLen = 8
},
new stHdrOO4Ocol
{
siColId = 6,
szName = "Audit",
siType = 2,
lPrec = 10,
lBegPos = 50,
lEndPos = 58,
lMaxLen = 8
},
new stHdrOO4Ocol
{
siColId = 7,
szName = "VitMon",
siType = 96,
lPrec = 6,
lBegPos = 60,
lEndPos = 67,
lMaxLen = 7
},
};
List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
// The non-unique index is added first, so PTEKG_PRIMARY sits at list position 1, the value given
// to siPrimaryIdx.
idx.Add(new stHdrOO4Oindex()
{
szTableName = "PTEKG",
siIdxId = 1,
szName = "PTEKG_APPTSTARTTIMEKEY",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 2,
lKeyLen = 20,
siColIdxId = new short[] 
{2, 3}
});
idx.Add(new stHdrOO4Oindex()
{
szTableName = "PTEKG",
siIdxId = 2,
szName = "PTEKG_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[] 
{1}
});
PTEKG_idx = idx;
// siNumCol 7 and siNumIdx 2 equal the list counts.
PTEKG_tab = new stHdrOO4Otbl
{
szTableName = "PTEKG",
siNumCol = 7,
lRecSize = 69,
lBufSize = 102,
pColumn = PTEKG_col,
siNumIdx = 2,
siPrimaryIdx = 1,
pIndex = PTEKG_idx,
};
        }
    }
}
