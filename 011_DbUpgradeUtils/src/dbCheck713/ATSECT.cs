/*
 * Describes the ATSECT table in the same shape as the other table classes: a four-column list, a
 * single unique primary index on column 1, and a header that references both, returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class ATSECT
    {
        public List<stHdrOO4Ocol> ATSECT_col { get; set; }
        public List<stHdrOO4Oindex> ATSECT_idx { get; set; }
        public stHdrOO4Otbl ATSECT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATSECT_tab;
        }

        public ATSECT()
        {
            // Each column starts two positions after the previous one ends and spans lMaxLen. For
            // example, Description runs from 20 to 20 + 21 = 41, so Inactive begins at 43 and ends
            // at 51, giving lRecSize 53.
            ATSECT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "AtSect", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Order", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Description", siType = 1, lPrec = 20, lBegPos = 20, lEndPos = 41, lMaxLen = 21},
                new stHdrOO4Ocol() {siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8}
            };

            // lKeyLen 10 is the key column's lMaxLen 8 plus 2, and siColIdxId holds siColId
            // values, not list positions.
            ATSECT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName = "ATSECT", siIdxId = 1, szName = "ATSECT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            ATSECT_tab = new stHdrOO4Otbl
            {
                szTableName = "ATSECT",
                siNumCol = 4,
                lRecSize = 53,
                lBufSize = 66,
                pColumn = ATSECT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATSECT_idx
            };
        }
    }
}
