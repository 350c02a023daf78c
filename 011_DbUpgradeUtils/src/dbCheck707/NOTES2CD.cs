/*
 * Describes the three-column NOTES2CD table in the same column, index and table records as the
 * other table classes, filled with literals in the constructor and handed out by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class NOTES2CD
    {
        public List<stHdrOO4Ocol> NOTES2CD_col { get; set; }
        public List<stHdrOO4Oindex> NOTES2CD_idx { get; set; }
        public stHdrOO4Otbl NOTES2CD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return this.NOTES2CD_tab; }
        public NOTES2CD()
        {
            NOTES2CD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Code", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
            };
            List<stHdrOO4Oindex> rge_idx = new List<stHdrOO4Oindex>();
            // This composite primary key uses columns 1 and 3, both 8 wide, so lKeyLen is
            // (8+2)+(8+2) = 20. As the only index it sits at position 0, matching siPrimaryIdx
            // below.
            rge_idx.Add(new stHdrOO4Oindex() {szTableName = "NOTES2CD", siIdxId = 1, szName = "NOTES2CD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {  1 , 3 } });
            NOTES2CD_idx = rge_idx;
            NOTES2CD_tab = new stHdrOO4Otbl()
            {
                szTableName = "NOTES2CD",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 34,
                pColumn = NOTES2CD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = NOTES2CD_idx
            };
        }
    }
}
