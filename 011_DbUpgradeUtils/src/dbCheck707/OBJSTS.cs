/*
 * Gives the fixed definition of the OBJSTS table: six columns, one primary index and a table
 * record, all literals set in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class OBJSTS
    {
        public List<stHdrOO4Ocol> OBJSTS_col { get; set; }
        public List<stHdrOO4Oindex> OBJSTS_idx { get; set; }
        public stHdrOO4Otbl OBJSTS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return this.OBJSTS_tab; }
        public OBJSTS()
        {
            // Code is 7 wide (lPrec 6 plus one), so Description starts at 9 and runs to 40. The
            // remaining four columns take 8 each up to 80.
            OBJSTS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                new stHdrOO4Ocol() {siColId = 3, szName = "Show", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 4, szName = "Resolved", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 6, szName = "Default", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8}
            };
            List<stHdrOO4Oindex> rge_idx = new List<stHdrOO4Oindex>();
            // The key is the 7-wide Code column, so lKeyLen is 7+2 = 9 rather than the 10 used for
            // 8-wide keys.
            rge_idx.Add(new stHdrOO4Oindex() {szTableName = "OBJSTS", siIdxId = 1, szName = "OBJSTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {  1 } });
            OBJSTS_idx = rge_idx;
            // lRecSize 82 is the last end offset 80 plus two. siPrimaryIdx 0 points at the single
            // index.
            OBJSTS_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBJSTS",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 106,
                pColumn = OBJSTS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OBJSTS_idx
            };
        }
    }
}
