// File: PTPRODH.cs
//
// purpose: Define class for PTPRODH table

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Builds a fixed, in-memory description of the PTPRODH table in its constructor: seventeen
    /// column entries, three index entries and one table definition that refers to both lists.
    /// Every value is a literal, and nothing is read or written elsewhere. Once the constructor
    /// returns, GetTableDefn can be called with no other setup.
    /// </summary>
    public class PTPRODH
    {
        /// <summary>
        /// Column entries in siColId order from 1 to 17. This same list object becomes the table
        /// definition's pColumn, so edits to its items show through GetTableDefn, but assigning a
        /// new list here later does not.
        /// </summary>
        public List<stHdrOO4Ocol> PTPRODH_col { get; set; }
        public List<stHdrOO4Oindex> PTPRODH_idx { get; set; }
        public stHdrOO4Otbl PTPRODH_tab { get; set; }

        /// <summary>
        /// Returns the object built by the constructor, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPRODH_tab;
        }

        /// <summary>
        /// Each column's lEndPos is lBegPos plus lMaxLen, and the next column begins two bytes
        /// later; for example, Producer runs from 20 to 31 with length 11, and Date starts at 33.
        /// For siType 96, lMaxLen is lPrec plus one, as with Discipline (15 and 16). Any column
        /// inserted here shifts every later position.
        /// </summary>
        public PTPRODH()
        {
            // PTPRODH database PRODUCTION environment
            PTPRODH_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol() { siColId = 1, szName = "PtProdHistory", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 3, szName = "Producer", siType = 96, lPrec = 10L, lBegPos = 20L, lEndPos = 31L, lMaxLen = 11L },
new stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1L, lBegPos = 33L, lEndPos = 41L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 5, szName = "Action", siType = 2, lPrec = 5L, lBegPos = 43L, lEndPos = 51L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 6, szName = "StartDate", siType = 12, lPrec = 1L, lBegPos = 53L, lEndPos = 61L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 7, szName = "EndDate", siType = 12, lPrec = 1L, lBegPos = 63L, lEndPos = 71L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 8, szName = "IsRestricted", siType = 2, lPrec = 5L, lBegPos = 73L, lEndPos = 81L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 9, szName = "IsPrimary", siType = 2, lPrec = 5L, lBegPos = 83L, lEndPos = 91L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 10, szName = "Discipline", siType = 96, lPrec = 15L, lBegPos = 93L, lEndPos = 109L, lMaxLen = 16L },
new stHdrOO4Ocol() { siColId = 11, szName = "Time", siType = 2, lPrec = 10L, lBegPos = 111L, lEndPos = 119L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 12, szName = "CreateDate", siType = 12, lPrec = 1L, lBegPos = 121L, lEndPos = 129L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 13, szName = "User", siType = 2, lPrec = 10L, lBegPos = 131L, lEndPos = 139L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 14, szName = "StationId", siType = 2, lPrec = 10L, lBegPos = 141L, lEndPos = 149L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 15, szName = "Id", siType = 2, lPrec = 10L, lBegPos = 151L, lEndPos = 159L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 16, szName = "Note", siType = 1, lPrec = 4000L, lBegPos = 161L, lEndPos = 4162L, lMaxLen = 4001L },
new stHdrOO4Ocol() { siColId = 17, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 4164L, lEndPos = 4172L, lMaxLen = 8L }
};
            List<stHdrOO4Oindex> tmpIdx = new List<stHdrOO4Oindex>();
            tmpIdx.Add(new stHdrOO4Oindex() { szTableName = "PTPRODH", siIdxId = 1, szName = "PTPRODH_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 15 } });
            // This primary index on column 1 is the second entry in the list, so the table
            // definition's siPrimaryIdx is its zero-based position 1, not its siIdxId of 2.
            tmpIdx.Add(new stHdrOO4Oindex() { szTableName = "PTPRODH", siIdxId = 2, szName = "PTPRODH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });
            tmpIdx.Add(new stHdrOO4Oindex() { szTableName = "PTPRODH", siIdxId = 3, szName = "PTPRODH_PTPRODKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23L, siColIdxId = new short[] { 2, 3 } });
            PTPRODH_idx = tmpIdx;

            // siNumCol and siNumIdx repeat the list counts and must change with them. lRecSize
            // 4174 is the last lEndPos of 4172 plus the two-byte gap.
            PTPRODH_tab = new stHdrOO4Otbl() { szTableName = "PTPRODH", siNumCol = 17, lRecSize = 4174L, lBufSize = 4250L, pColumn = PTPRODH_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTPRODH_idx }; 
        }
    }
}
