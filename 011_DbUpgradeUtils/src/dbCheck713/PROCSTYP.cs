/*
 * Builds the PROCSTYP table definition: four columns and a unique primary index on Service and
 * ProcFrom, combined in the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713;

public class PROCSTYP
{

    public List<stHdrOO4Ocol> PROCSTYP_col { get; set; }
    public List<stHdrOO4Oindex> PROCSTYP_idx { get; set; }
    public stHdrOO4Otbl PROCSTYP_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PROCSTYP_tab;
    }

    public PROCSTYP()
    {
        // Service is one position narrower than the procedure columns (lMaxLen 7). ProcFrom
        // therefore starts at 9 rather than 10, and every later position shifts by one.
        PROCSTYP_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol() {
				siColId = 1, szName = "Service", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
			},
			new stHdrOO4Ocol() {
				siColId = 2, szName = "ProcFrom", siType = 96, lPrec = 7, lBegPos = 9, lEndPos = 17, lMaxLen = 8
			},
			new stHdrOO4Ocol() {
				siColId = 3, szName = "ProcTo", siType = 96, lPrec = 7, lBegPos = 19, lEndPos = 27, lMaxLen = 8
			},
			new stHdrOO4Ocol() {
				siColId = 4, szName = "ServiceType", siType = 96, lPrec = 2, lBegPos = 29, lEndPos = 32, lMaxLen = 3
			}
		};
        List<stHdrOO4Oindex> tempIdx = new List<stHdrOO4Oindex>();
        // ProcTo is not part of the key. Service (7 + 2) plus ProcFrom (8 + 2) gives lKeyLen 19.
        tempIdx.Add(new stHdrOO4Oindex()
        {
            szTableName = "PROCSTYP",
            siIdxId = 1,
            szName = "PROCSTYP_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 19,
            siColIdxId = new short[] { 1, 2, },
        });
        PROCSTYP_idx = tempIdx;
        // lRecSize 34 is ServiceType's lEndPos of 32 plus two.
        PROCSTYP_tab = new stHdrOO4Otbl()
        {
            szTableName = "PROCSTYP",
            siNumCol = 4,
            lRecSize = 34,
            lBufSize = 42,
            pColumn = PROCSTYP_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PROCSTYP_idx,
        };
    }
}
