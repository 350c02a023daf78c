/*
 * Builds an in-memory description of the PTDEPEND table: 21 columns with byte offsets inside a
 * record, two indexes, and a header object that ties them together. The constructor fills the
 * column list, then the index list, then the header, and the header points at those same two
 * lists. GetTableDefn hands back that header as it stands. Nothing here reads or writes storage;
 * the class only carries this layout.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTDEPEND{

        public List<stHdrOO4Ocol> PTDEPEND_col { get; set; }
        public List<stHdrOO4Oindex> PTDEPEND_idx { get; set; }
        public stHdrOO4Otbl PTDEPEND_tab {  get; set; }

        /// <summary>
        /// Returns the stored header itself, not a copy, so a change to it or its lists is also
        /// seen through this instance's properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTDEPEND_tab;
        }

public PTDEPEND()
{
// Each column runs from lBegPos to lEndPos, with lMaxLen = lEndPos - lBegPos, and the next column
// starts two bytes later. For example, Number spans 20 to 36 (16 bytes) and IsCovered starts at
// 38. Changing one width means shifting every later offset and lRecSize.
PTDEPEND_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol()
{
siColId = 1,
szName = "PolicyId",
siType = 2,
lPrec = 10,
lBegPos = 0,
lEndPos = 8,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 2,
szName = "Patient",
siType = 2,
lPrec = 10,
lBegPos = 10,
lEndPos = 18,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 3,
szName = "Number",
siType = 96,
lPrec = 15,
lBegPos = 20,
lEndPos = 36,
lMaxLen = 16
},
new stHdrOO4Ocol()
{
siColId = 4,
szName = "IsCovered",
siType = 2,
lPrec = 5,
lBegPos = 38,
lEndPos = 46,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 5,
szName = "Relation",
siType = 2,
lPrec = 5,
lBegPos = 48,
lEndPos = 56,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 6,
szName = "HasPatientLimit",
siType = 2,
lPrec = 5,
lBegPos = 58,
lEndPos = 66,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 7,
szName = "PatientLimit",
siType = 2,
lPrec = 0,
lBegPos = 68,
lEndPos = 76,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 8,
szName = "PatientDeduct",
siType = 2,
lPrec = 0,
lBegPos = 78,
lEndPos = 86,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 9,
szName = "LimitBalance",
siType = 2,
lPrec = 0,
lBegPos = 88,
lEndPos = 96,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 10,
szName = "DeductBalance",
siType = 2,
lPrec = 0,
lBegPos = 98,
lEndPos = 106,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 11,
szName = "Date",
siType = 12,
lPrec = 1,
lBegPos = 108,
lEndPos = 116,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 12,
szName = "Time",
siType = 2,
lPrec = 10,
lBegPos = 118,
lEndPos = 126,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 13,
szName = "User",
siType = 2,
lPrec = 10,
lBegPos = 128,
lEndPos = 136,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 14,
szName = "StationId",
siType = 2,
lPrec = 10,
lBegPos = 138,
lEndPos = 146,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 15,
szName = "Deleted",
siType = 2,
lPrec = 5,
lBegPos = 148,
lEndPos = 156,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 16,
szName = "BillOrder",
siType = 2,
lPrec = 5,
lBegPos = 158,
lEndPos = 166,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 17,
szName = "VisitBalance",
siType = 2,
lPrec = 5,
lBegPos = 168,
lEndPos = 176,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 18,
szName = "MedicaidCoPay",
siType = 2,
lPrec = 5,
lBegPos = 178,
lEndPos = 186,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 19,
szName = "StartDate",
siType = 12,
lPrec = 1,
lBegPos = 188,
lEndPos = 196,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 20,
szName = "EndDate",
siType = 12,
lPrec = 1,
lBegPos = 198,
lEndPos = 206,
lMaxLen = 8
},
new stHdrOO4Ocol()
{
siColId = 21,
szName = "CardVerNo",
siType = 1,
lPrec = 2,
lBegPos = 208,
lEndPos = 211,
lMaxLen = 3
},
};
// Each index lists its key columns in siColIdxId by 1-based siColId. In this file lKeyLen is 10
// per key column.
List<stHdrOO4Oindex> indices = new List<stHdrOO4Oindex>();
indices.Add( 
new stHdrOO4Oindex()
{
szTableName = "PTDEPEND",
siIdxId = 1,
szName = "PTDEPEND_PATIENT",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[]
{
2,
}
});
// The unique primary key is PolicyId (1) plus Patient (2). It is the second entry added, which is
// why the header's siPrimaryIdx is 1.
indices.Add( 
new stHdrOO4Oindex()
{
szTableName = "PTDEPEND",
siIdxId = 2,
szName = "PTDEPEND_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 2,
lKeyLen = 20,
siColIdxId = new short[]
{
1,
2,
}
});
PTDEPEND_idx = indices;
// The header is built last because pColumn and pIndex read the two properties at this point; built
// earlier, they would hold null. lRecSize 213 is CardVerNo's end, 211, plus the two-byte gap.
PTDEPEND_tab = new stHdrOO4Otbl() {
szTableName = "PTDEPEND",
siNumCol = 21,
lRecSize = 213,
lBufSize = 322,
pColumn = PTDEPEND_col,
siNumIdx = 2,
siPrimaryIdx = 1,
pIndex = PTDEPEND_idx
};
}}}
