/*
 * Describes the KITTEMPL table as plain data: three columns with type codes and byte positions,
 * one unique primary index over the first two columns, and a table header that links both lists.
 * The constructor builds all three pieces, and GetTableDefn returns the header. Callers only need
 * to construct the object and then call it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class KITTEMPL
    {
        public List<stHdrOO4Ocol> KITTEMPL_col { get; set; }

        public List<stHdrOO4Oindex> KITTEMPL_idx { get; set; }

        public stHdrOO4Otbl KITTEMPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return KITTEMPL_tab;
        }

        public KITTEMPL()
        {
            // Each column starts two bytes after the previous one ends, and lEndPos is lBegPos
            // plus lMaxLen. KitType covers 0 to 7, so Instrument starts at 9 and ends at 16, and
            // Quantity runs from 18 to 26.
            KITTEMPL_col =
                new List<stHdrOO4Ocol>() {
                    new stHdrOO4Ocol() {
                        siColId = 1,
                        szName = "KitType",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 0,
                        lEndPos = 7,
                        lMaxLen = 7},
                    new stHdrOO4Ocol() {
                        siColId = 2,
                        szName = "Instrument",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 9,
                        lEndPos = 16,
                        lMaxLen = 7},
                    new stHdrOO4Ocol() {
                        siColId = 3,
                        szName = "Quantity",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 18,
                        lEndPos = 26,
                        lMaxLen = 8}};
            // lKeyLen 18 is the sum of lMaxLen plus 2 for each key column: (7+2) for KitType and
            // (7+2) for Instrument. siColIdxId lists siColId values, not list positions.
            KITTEMPL_idx = new List<stHdrOO4Oindex>();
            KITTEMPL_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "KITTEMPL",
                    siIdxId = 1,
                    szName = "KITTEMPL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 18,
                    siColIdxId = new short[] {1, 2 } });
            // This is built last because pColumn and pIndex take the lists assigned above.
            // lRecSize 28 is the last lEndPos, 26, plus 2.
            KITTEMPL_tab =
                new stHdrOO4Otbl()
                {
                    szTableName = "KITTEMPL",
                    siNumCol = 3,
                    lRecSize = 28,
                    lBufSize = 34,
                    pColumn = KITTEMPL_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = KITTEMPL_idx
                };
        }
    }
}
