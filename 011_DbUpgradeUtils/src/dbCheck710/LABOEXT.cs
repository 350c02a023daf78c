/*
 * Supplies the LABOEXT table definition: five columns and one primary index on LabOrder, joined in
 * a table record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class LABOEXT
    {
        public List<stHdrOO4Ocol> LABOEXT_col { get; set; }
        public List<stHdrOO4Oindex> LABOEXT_idx { get; set; }
        public stHdrOO4Otbl LABOEXT_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOEXT_tab;
        }
        public LABOEXT()
        {


            // Columns 2 to 5 are type 1 with lPrec 50, so each spans lPrec + 1 = 51 bytes, two
            // bytes apart. ExternalApplication spans 10 to 61 and ExternalId starts at 63.
            LABOEXT_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol
{
siColId = 1,
szName = "LabOrder",
siType = 2,
lPrec = 10,
lBegPos = 0,
lEndPos = 8,
lMaxLen = 8
},
new stHdrOO4Ocol
{
siColId = 2,
szName = "ExternalApplication",
siType = 1,
lPrec = 50,
lBegPos = 10,
lEndPos = 61,
lMaxLen = 51
},
new stHdrOO4Ocol
{
siColId = 3,
szName = "ExternalId",
siType = 1,
lPrec = 50,
lBegPos = 63,
lEndPos = 114,
lMaxLen = 51
},
new stHdrOO4Ocol
{
siColId = 4,
szName = "ProcedureDescription",
siType = 1,
lPrec = 50,
lBegPos = 116,
lEndPos = 167,
lMaxLen = 51
},
new stHdrOO4Ocol
{
siColId = 5,
szName = "CompanyName",
siType = 1,
lPrec = 50,
lBegPos = 169,
lEndPos = 220,
lMaxLen = 51
}
};

            LABOEXT_idx = new List<stHdrOO4Oindex>
{
new stHdrOO4Oindex
{
szTableName = "LABOEXT",
siIdxId = 1,
szName = "LABOEXT_PK",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[ ] { 1 }
}
};

            // lRecSize 222 is CompanyName's end of 220 plus two. siNumCol 5 and siNumIdx 1 are
            // literals that must track the list lengths by hand.
            LABOEXT_tab = new stHdrOO4Otbl
            {
                szTableName = "LABOEXT",
                siNumCol = 5,
                lRecSize = 222,
                lBufSize = 234,
                pColumn = LABOEXT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABOEXT_idx
            };
        }
    }
}
