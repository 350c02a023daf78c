/*
 * Defines the PTEKG table layout in memory: seven columns at fixed byte offsets, a non-unique key
 * on Appointment plus StartTime, and a unique one-column primary key. All of these are referenced
 * from the header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTEKG{

        public List<stHdrOO4Ocol> PTEKG_col { get; set; }
        public List<stHdrOO4Oindex> PTEKG_idx { get; set; }
        public stHdrOO4Otbl PTEKG_tab {  get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEKG_tab;
        }

public PTEKG()
{
// VitMon is the only column here with lMaxLen 7 rather than 8. So it ends at 67, and lRecSize
// becomes 69.
PTEKG_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol()
{
siColId = 1,
szName = "PtEKG",
siType = 2,
lPrec = 10,
lBegPos = 0,
lEndPos = 8,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 2,
szName = "Appointment",
siType = 2,
lPrec = 10,
lBegPos = 10,
lEndPos = 18,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 3,
szName = "StartTime",
siType = 12,
lPrec = 1,
lBegPos = 20,
lEndPos = 28,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 4,
szName = "Length",
siType = 2,
lPrec = 5,
lBegPos = 30,
lEndPos = 38,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 5,
szName = "Type",
siType = 2,
lPrec = 5,
lBegPos = 40,
lEndPos = 48,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 6,
szName = "Audit",
siType = 2,
lPrec = 10,
lBegPos = 50,
lEndPos = 58,
lMaxLen = 8
},
new stHdrOO4Ocol()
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
// lKeyLen counts 10 per key column even though StartTime's lPrec is 1, so this two-column key gets
// 20.
List<stHdrOO4Oindex> indices = new List<stHdrOO4Oindex>();
indices.Add( 
new stHdrOO4Oindex()
{
szTableName = "PTEKG",
siIdxId = 1,
szName = "PTEKG_APPTSTARTTIMEKEY",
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
indices.Add( 
new stHdrOO4Oindex()
{
szTableName = "PTEKG",
siIdxId = 2,
szName = "PTEKG_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[]
{
1,
}
});
PTEKG_idx = indices;
// siPrimaryIdx 1 is the list position of PTEKG_PRIMARY, the second index added.
PTEKG_tab = new stHdrOO4Otbl() {
szTableName = "PTEKG",
siNumCol = 7,
lRecSize = 69,
lBufSize = 102,
pColumn = PTEKG_col,
siNumIdx = 2,
siPrimaryIdx = 1,
pIndex = PTEKG_idx
};
}}}
