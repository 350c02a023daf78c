/*
 * Builds the PROCPTYP table definition: three columns and one unique primary index over two of
 * them, collected into the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713;

public class PROCPTYP
{

    public List<stHdrOO4Ocol> PROCPTYP_col { get; set; }
    public List<stHdrOO4Oindex> PROCPTYP_idx { get; set; }
    public stHdrOO4Otbl PROCPTYP_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PROCPTYP_tab;
    }

    public PROCPTYP()
    {
        // ProdType has lPrec 1, so its lMaxLen is 2 and it spans 10 to 12. Type then starts two
        // positions later, at 14.
        PROCPTYP_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol() {
				siColId = 1, szName = "Code", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8
			},
			new stHdrOO4Ocol() {
				siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2
			},
			new stHdrOO4Ocol() {
				siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 14, lEndPos = 22, lMaxLen = 8
			}
		};
        List<stHdrOO4Oindex> tempIdx = new List<stHdrOO4Oindex>();
        // This is a composite key on Code then ProdType: (8 + 2) + (2 + 2) gives lKeyLen 14.
        tempIdx.Add(new stHdrOO4Oindex()
        {
            szTableName = "PROCPTYP",
            siIdxId = 1,
            szName = "PROCPTYP_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 14,
            siColIdxId = new short[] { 1, 2, },
        });
        PROCPTYP_idx = tempIdx;
        // lRecSize 24 is Type's lEndPos of 22 plus two.
        PROCPTYP_tab = new stHdrOO4Otbl()
        {
            szTableName = "PROCPTYP",
            siNumCol = 3,
            lRecSize = 24,
            lBufSize = 26,
            pColumn = PROCPTYP_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PROCPTYP_idx,
        };
    }
}
