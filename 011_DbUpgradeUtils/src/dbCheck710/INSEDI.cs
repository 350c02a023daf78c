/*
 * Builds in its constructor a fixed layout of the INSEDI table (four columns and one primary
 * index) and wraps both lists in the table record that GetTableDefn returns. The two lists are
 * assigned before the table record is built because the record reads them, so in the other order
 * pColumn and pIndex would be null.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class INSEDI
    {
        public List<stHdrOO4Ocol> INSEDI_col { get; set; }
        public List<stHdrOO4Oindex> INSEDI_idx { get; set; }
        public stHdrOO4Otbl INSEDI_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INSEDI_tab;
        }

        public INSEDI()
        {
INSEDI_col = new List<stHdrOO4Ocol>{new stHdrOO4Ocol  {
        // lMaxLen is lEndPos minus lBegPos, as in TxFlags 26-9=17, and lRecSize 48 is the last
        // column's lEndPos 46 plus 2.
        siColId = 1,
szName = "Company",
siType = 96,
lPrec = 6,
lBegPos = 0,
lEndPos = 7,
lMaxLen = 7
    },
new stHdrOO4Ocol  {
        siColId = 2,
szName = "TxFlags",
siType = 1,
lPrec = 16,
lBegPos = 9,
lEndPos = 26,
lMaxLen = 17
    },
new stHdrOO4Ocol  {
        siColId = 3,
szName = "TxCounter",
siType = 2,
lPrec = 10,
lBegPos = 28,
lEndPos = 36,
lMaxLen = 8
    },
new stHdrOO4Ocol  {
        siColId = 4,
szName = "Encryption",
siType = 2,
lPrec = 5,
lBegPos = 38,
lEndPos = 46,
lMaxLen = 8
    }};            INSEDI_idx = new List<stHdrOO4Oindex>{ new stHdrOO4Oindex  {
        // lKeyLen 9 is Company's lMaxLen 7 plus 2, and siPrimaryIdx 0 is this lone entry's
        // position in INSEDI_idx.
        szTableName = "INSEDI",
siIdxId = 1,
szName = "INSEDI_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 9,
siColIdxId = new short[] { 1 }
    }};            INSEDI_tab = new stHdrOO4Otbl  {
        szTableName = "INSEDI",
siNumCol = 4,
lRecSize = 48,
lBufSize = 58,
pColumn = INSEDI_col,
siNumIdx = 1,
siPrimaryIdx = 0,
pIndex = INSEDI_idx
    };
        }
    }
}
