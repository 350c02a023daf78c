/*
 * Builds the PROCRULE table definition in its constructor: four columns, a unique primary index on
 * Procedure, and a header that GetTableDefn returns. All values are fixed at construction, and
 * nothing here reads or checks a database.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713;

public class PROCRULE
{

    public List<stHdrOO4Ocol> PROCRULE_col { get; set; }
    public List<stHdrOO4Oindex> PROCRULE_idx { get; set; }
    public stHdrOO4Otbl PROCRULE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PROCRULE_tab;
    }

    public PROCRULE()
    {
        // PreReqProcedure has the same lPrec 7 and lMaxLen 8 as Procedure. It is placed last, at
        // 30 to 38, after the two eight-position columns.
        PROCRULE_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol() {
				siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8
			},
			new stHdrOO4Ocol() {
				siColId = 2, szName = "MaxPerVisit", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8
			},
			new stHdrOO4Ocol() {
				siColId = 3, szName = "MaxPerTooth", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
			},
			new stHdrOO4Ocol() {
				siColId = 4, szName = "PreReqProcedure", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8
			}
		};
        List<stHdrOO4Oindex> tempIdx = new List<stHdrOO4Oindex>();
        // The index is keyed on Procedure only: its lMaxLen of 8 plus two gives lKeyLen 10.
        // PreReqProcedure has no index.
        tempIdx.Add(new stHdrOO4Oindex()
        {
            szTableName = "PROCRULE",
            siIdxId = 1,
            szName = "PROCRULE_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1, },
        });
        PROCRULE_idx = tempIdx;
        // lRecSize 40 is PreReqProcedure's lEndPos of 38 plus two.
        PROCRULE_tab = new stHdrOO4Otbl()
        {
            szTableName = "PROCRULE",
            siNumCol = 4,
            lRecSize = 40,
            lBufSize = 54,
            pColumn = PROCRULE_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PROCRULE_idx,
        };
    }
}
