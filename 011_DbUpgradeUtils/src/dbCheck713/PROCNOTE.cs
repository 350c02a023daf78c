/*
 * Builds the two-column PROCNOTE table definition, a ProcCode column and a Note column, with one
 * unique primary index, all returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713;

public class PROCNOTE
{

    public List<stHdrOO4Ocol> PROCNOTE_col { get; set; }
    public List<stHdrOO4Oindex> PROCNOTE_idx { get; set; }
    public stHdrOO4Otbl PROCNOTE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PROCNOTE_tab;
    }

    public PROCNOTE()
    {
        // Note has lPrec 100 and lMaxLen 101 and spans 10 to 111, which puts lRecSize at 111 + 2 =
        // 113.
        PROCNOTE_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol() {
				siColId = 1, szName = "ProcCode", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8
			},
			new stHdrOO4Ocol() {
				siColId = 2, szName = "Note", siType = 1, lPrec = 100, lBegPos = 10, lEndPos = 111, lMaxLen = 101
			}
		};
        List<stHdrOO4Oindex> tempIdx = new List<stHdrOO4Oindex>();
        // The index is keyed on ProcCode alone: its lMaxLen of 8 plus two gives lKeyLen 10.
        tempIdx.Add(new stHdrOO4Oindex()
        {
            szTableName = "PROCNOTE",
            siIdxId = 1,
            szName = "PROCNOTE_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1, },
        });
        PROCNOTE_idx = tempIdx;
        // siPrimaryIdx 0 refers to the first entry of pIndex, which is the only entry here.
        PROCNOTE_tab = new stHdrOO4Otbl()
        {
            szTableName = "PROCNOTE",
            siNumCol = 2,
            lRecSize = 113,
            lBufSize = 114,
            pColumn = PROCNOTE_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PROCNOTE_idx,
        };
    }
}
