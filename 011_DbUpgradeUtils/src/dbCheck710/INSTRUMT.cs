/*
 * Builds in its constructor a fixed layout of the INSTRUMT table, with five columns and a primary
 * index on Instrument alone, and GetTableDefn returns the resulting table record. The column and
 * index lists are set before the record is built, because the record's pColumn and pIndex are
 * filled from them.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class INSTRUMT
    {
        public List<stHdrOO4Ocol> INSTRUMT_col { get; set; }
        public List<stHdrOO4Oindex> INSTRUMT_idx { get; set; }
        public stHdrOO4Otbl INSTRUMT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INSTRUMT_tab;
        }

        public INSTRUMT()
        {
INSTRUMT_col = new List<stHdrOO4Ocol>{new stHdrOO4Ocol  {
        // Description's lMaxLen 61 is its lEndPos 70 minus its lBegPos 9, each later column starts
        // two past the previous end (70+2=72), and lRecSize 102 is Inactive's lEndPos 100 plus 2.
        siColId = 1,
szName = "Instrument",
siType = 96,
lPrec = 6,
lBegPos = 0,
lEndPos = 7,
lMaxLen = 7
    },
new stHdrOO4Ocol  {
        siColId = 2,
szName = "Description",
siType = 1,
lPrec = 60,
lBegPos = 9,
lEndPos = 70,
lMaxLen = 61
    },
new stHdrOO4Ocol  {
        siColId = 3,
szName = "LifeCycle",
siType = 2,
lPrec = 10,
lBegPos = 72,
lEndPos = 80,
lMaxLen = 8
    },
new stHdrOO4Ocol  {
        siColId = 4,
szName = "Amount",
siType = 2,
lPrec = 0,
lBegPos = 82,
lEndPos = 90,
lMaxLen = 8
    },
new stHdrOO4Ocol  {
        siColId = 5,
szName = "Inactive",
siType = 2,
lPrec = 5,
lBegPos = 92,
lEndPos = 100,
lMaxLen = 8
    }};            INSTRUMT_idx = new List<stHdrOO4Oindex>{ new stHdrOO4Oindex  {
        // lKeyLen 9 is Instrument's lMaxLen 7 plus 2, and siColIdxId names the key column by its
        // siColId, 1.
        szTableName = "INSTRUMT",
siIdxId = 1,
szName = "INSTRUMT_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 9,
siColIdxId = new short[] { 1 }
    }};            INSTRUMT_tab = new stHdrOO4Otbl  {
        szTableName = "INSTRUMT",
siNumCol = 5,
lRecSize = 102,
lBufSize = 122,
pColumn = INSTRUMT_col,
siNumIdx = 1,
siPrimaryIdx = 0,
pIndex = INSTRUMT_idx
    };
        }
    }
}
