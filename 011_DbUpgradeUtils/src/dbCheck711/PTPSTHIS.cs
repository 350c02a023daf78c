// File:    PTPSTHIS.cs
//
// purpose: Define class for PTPSTHIS table

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Builds, in its constructor, a literal description of the PTPSTHIS table: eighteen columns,
    /// three indexes and a table definition that holds both lists by reference. The columns are an
    /// identifier, two links, two short character codes and six Score/Abnormal pairs, followed by
    /// Audit. GetTableDefn returns that definition object. No other call is needed first.
    /// </summary>
    public class PTPSTHIS
    {
        /// <summary>
        /// Items are the same objects that the table definition exposes through pColumn, so a
        /// change to an entry here changes what GetTableDefn reports.
        /// </summary>
        public List<stHdrOO4Ocol> PTPSTHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTPSTHIS_idx { get; set; }
        public stHdrOO4Otbl PTPSTHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPSTHIS_tab;
        }

        /// <summary>
        /// The layout keeps a two-byte gap between columns: PerProg spans 30 to 37 (lMaxLen 7, one
        /// more than its lPrec of 6), and PerType begins at 39. The six Score/Abnormal pairs then
        /// step by 10, from 48 to 166.
        /// </summary>
        public PTPSTHIS()
        {
            // PTPSTHIS database PRODUCTION environment

            PTPSTHIS_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 2, szName = "PtPerSt", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 4, szName = "PerProg", siType = 96, lPrec = 6L, lBegPos = 30L, lEndPos = 37L, lMaxLen = 7L },
new stHdrOO4Ocol() { siColId = 5, szName = "PerType", siType = 96, lPrec = 6L, lBegPos = 39L, lEndPos = 46L, lMaxLen = 7L },
new stHdrOO4Ocol() { siColId = 6, szName = "PS1Score", siType = 2, lPrec = 5L, lBegPos = 48L, lEndPos = 56L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 7, szName = "PS1Abnormal", siType = 2, lPrec = 5L, lBegPos = 58L, lEndPos = 66L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 8, szName = "PS2Score", siType = 2, lPrec = 5L, lBegPos = 68L, lEndPos = 76L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 9, szName = "PS2Abnormal", siType = 2, lPrec = 5L, lBegPos = 78L, lEndPos = 86L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 10, szName = "PS3Score", siType = 2, lPrec = 5L, lBegPos = 88L, lEndPos = 96L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 11, szName = "PS3Abnormal", siType = 2, lPrec = 5L, lBegPos = 98L, lEndPos = 106L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 12, szName = "PS4Score", siType = 2, lPrec = 5L, lBegPos = 108L, lEndPos = 116L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 13, szName = "PS4Abnormal", siType = 2, lPrec = 5L, lBegPos = 118L, lEndPos = 126L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 14, szName = "PS5Score", siType = 2, lPrec = 5L, lBegPos = 128L, lEndPos = 136L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 15, szName = "PS5Abnormal", siType = 2, lPrec = 5L, lBegPos = 138L, lEndPos = 146L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 16, szName = "PS6Score", siType = 2, lPrec = 5L, lBegPos = 148L, lEndPos = 156L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 17, szName = "PS6Abnormal", siType = 2, lPrec = 5L, lBegPos = 158L, lEndPos = 166L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 18, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 168L, lEndPos = 176L, lMaxLen = 8L }
};
            List<stHdrOO4Oindex> tmpIdx = new List<stHdrOO4Oindex>();
            // siColIdxId refers to columns by siColId, so 3 is Patient. Renumbering the columns
            // means updating these arrays.
            tmpIdx.Add(new stHdrOO4Oindex() { szTableName = "PTPSTHIS", siIdxId = 1, szName = "PTPSTHIS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 3 } });
            // This is the second list entry, which is why siPrimaryIdx below is 1 while this
            // index's siIdxId is 2.
            tmpIdx.Add(new stHdrOO4Oindex() { szTableName = "PTPSTHIS", siIdxId = 2, szName = "PTPSTHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });
            tmpIdx.Add(new stHdrOO4Oindex() { szTableName = "PTPSTHIS", siIdxId = 3, szName = "PTPSTHIS_PTPERST", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 2 } });
            PTPSTHIS_idx = tmpIdx;

            // siNumCol 18 and siNumIdx 3 must equal the list counts. lRecSize 178 is the last
            // lEndPos of 176 plus two.
            PTPSTHIS_tab = new stHdrOO4Otbl() { szTableName = "PTPSTHIS", siNumCol = 18, lRecSize = 178L, lBufSize = 274L, pColumn = PTPSTHIS_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTPSTHIS_idx }; 
        }
    }
}
