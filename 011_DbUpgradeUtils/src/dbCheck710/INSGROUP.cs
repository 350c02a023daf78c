/*
 * Builds in its constructor a fixed layout of the INSGROUP table, with two columns keyed together
 * by one primary index, and GetTableDefn returns the table record that holds both lists.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class INSGROUP
    {
        public List<stHdrOO4Ocol> INSGROUP_col { get; set; }
        public List<stHdrOO4Oindex> INSGROUP_idx { get; set; }
        public stHdrOO4Otbl INSGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INSGROUP_tab;
        }

        public INSGROUP()
        {
INSGROUP_col = new List<stHdrOO4Ocol>{new stHdrOO4Ocol  {
        // ParentCompany spans positions 0 to 7 and Company starts two positions later, at 9;
        // lRecSize 18 is Company's lEndPos 16 plus 2.
        siColId = 1,
szName = "ParentCompany",
siType = 96,
lPrec = 6,
lBegPos = 0,
lEndPos = 7,
lMaxLen = 7
    },
new stHdrOO4Ocol  {
        siColId = 2,
szName = "Company",
siType = 96,
lPrec = 6,
lBegPos = 9,
lEndPos = 16,
lMaxLen = 7
    }};            INSGROUP_idx = new List<stHdrOO4Oindex>{ new stHdrOO4Oindex  {
        // With two key columns, lKeyLen 18 is (7+2)+(7+2), which is each key column's lMaxLen plus
        // 2.
        szTableName = "INSGROUP",
siIdxId = 1,
szName = "INSGROUP_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 2,
lKeyLen = 18,
siColIdxId = new short[] { 1, 2 }
    }};            INSGROUP_tab = new stHdrOO4Otbl  {
        szTableName = "INSGROUP",
siNumCol = 2,
lRecSize = 18,
lBufSize = 22,
pColumn = INSGROUP_col,
siNumIdx = 1,
siPrimaryIdx = 0,
pIndex = INSGROUP_idx
    };
        }
    }
}
