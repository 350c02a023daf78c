/*
 * Builds a fixed in-memory definition of the PROCKIT table when the object is constructed: eight
 * columns, two indexes and a table header that points at both lists, which GetTableDefn returns.
 * The byte positions, record size and key lengths are hand-kept numbers that must stay consistent
 * with each other.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713;

public class PROCKIT
{

    public List<stHdrOO4Ocol> PROCKIT_col { get; set; }
    public List<stHdrOO4Oindex> PROCKIT_idx { get; set; }
    public stHdrOO4Otbl PROCKIT_tab { get; set; }

    /// <summary>
    /// Returns the header built by the constructor. Reassigning PROCKIT_col or PROCKIT_idx later
    /// does not change it, because pColumn and pIndex were set only once.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return PROCKIT_tab;
    }

    public PROCKIT()
    {
        // Each column spans lBegPos to lEndPos, a width equal to lMaxLen, and the next column
        // starts two positions past the previous end. For example, ProcFrom covers 0 to 8 and
        // ProcTo starts at 10.
        PROCKIT_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol() {
				siColId = 1, szName = "ProcFrom", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8
			},
			new stHdrOO4Ocol() {
				siColId = 2, szName = "ProcTo", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8
			},
			new stHdrOO4Ocol() {
				siColId = 3, szName = "KitType", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7
			},
			new stHdrOO4Ocol() {
				siColId = 4, szName = "ProvType", siType = 96, lPrec = 1, lBegPos = 29, lEndPos = 31, lMaxLen = 2
			},
			new stHdrOO4Ocol() {
				siColId = 5, szName = "ProcKit", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8
			},
			new stHdrOO4Ocol() {
				siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8
			},
			new stHdrOO4Ocol() {
				siColId = 7, szName = "Sundry", siType = 96, lPrec = 6, lBegPos = 53, lEndPos = 60, lMaxLen = 7
			},
			new stHdrOO4Ocol() {
				siColId = 8, szName = "SundryFrq", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8
			}
		};
        List<stHdrOO4Oindex> tempIdx = new List<stHdrOO4Oindex>();
        tempIdx.Add(new stHdrOO4Oindex()
        {
            szTableName = "PROCKIT",
            siIdxId = 1,
            szName = "PROCKIT_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 5, },
        });
        // The key length equals the sum of each key column's lMaxLen plus two: ProcFrom (8 + 2)
        // plus ProcTo (8 + 2) gives 20.
        tempIdx.Add(new stHdrOO4Oindex()
        {
            szTableName = "PROCKIT",
            siIdxId = 2,
            szName = "PROCKIT_PROCKEY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = new short[] { 1, 2, },
        });
        PROCKIT_idx = tempIdx;
        // lRecSize is the last lEndPos plus two (70 + 2 = 72). siNumCol and siNumIdx must match
        // the list counts. siPrimaryIdx 0 is the primary entry's position in the list, not its
        // siIdxId of 1.
        PROCKIT_tab = new stHdrOO4Otbl()
        {
            szTableName = "PROCKIT",
            siNumCol = 8,
            lRecSize = 72,
            lBufSize = 90,
            pColumn = PROCKIT_col,
            siNumIdx = 2,
            siPrimaryIdx = 0,
            pIndex = PROCKIT_idx,
        };
    }
}
