/*
 * Describes the PRDUNIT table as plain data. The constructor fills a column list and an index
 * list, then wraps both in a table descriptor, which GetTableDefn hands out. Nothing is read or
 * computed at run time. Every count, offset and size is a typed-in literal, so it has to be kept
 * in step with the lists by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PRDUNIT
    {
        /// <summary>
        /// This is the same list object that the table descriptor holds as pColumn, so changes made
        /// through this property also show through the descriptor.
        /// </summary>
        public List<stHdrOO4Ocol> PRDUNIT_col { get; set; }
        public List<stHdrOO4Oindex> PRDUNIT_idx { get; set; }
        public stHdrOO4Otbl PRDUNIT_tab { get; set; }
        /// <summary>
        /// Does no work of its own and returns whatever PRDUNIT_tab currently holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRDUNIT_tab;
        }
        public PRDUNIT()
        {
            PRDUNIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column spans lBegPos to lEndPos, with lEndPos minus lBegPos equal to
                    // lMaxLen. The next column starts 2 past the previous end, giving 0–8, 10–21,
                    // 23–31 and 33–41.
                    siColId = 1,
                    szName = "PrdUnit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 21,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "IsDividable",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 23,
                    lEndPos = 31,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8
                },
            };
            // This local has the same name as the property, so the property stays null until the
            // this-qualified assignment below.
            List<dbCheckShared.stHdrOO4Oindex> PRDUNIT_idx = new List<stHdrOO4Oindex>();
            // The single primary, unique key is on siColId 1 (PrdUnit). Its lKeyLen of 10 is that
            // column's lMaxLen of 8 plus 2.
            PRDUNIT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PRDUNIT",
                siIdxId = 1,
                szName = "PRDUNIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, },
            });
            this.PRDUNIT_idx = PRDUNIT_idx;
            // lRecSize 43 is the last lEndPos, 41, plus 2. siNumCol 4 and siNumIdx 1 restate the
            // list lengths. siPrimaryIdx 0 is the zero-based position of PRDUNIT_PRIMARY in the
            // index list.
            PRDUNIT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PRDUNIT",
                siNumCol = 4,
                lRecSize = 43,
                lBufSize = 58,
                pColumn = PRDUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRDUNIT_idx

            };
        }
    }
}
