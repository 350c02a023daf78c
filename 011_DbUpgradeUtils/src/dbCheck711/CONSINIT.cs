/*
 * Builds an in-memory description of a table named CONSINIT: six column records, one primary index
 * and a table header that points at both lists, all set up in the constructor. GetTableDefn hands
 * back the header, so a caller only needs to construct the object and then read that one value;
 * the column and index lists stay reachable through the header's pColumn and pIndex as well as
 * through their own properties.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CONSINIT
    {
        /// <summary>
        /// Each column's bytes run from lBegPos to lEndPos, with lMaxLen equal to the difference,
        /// and the next column starts two past the previous end, e.g. Consent ends at 17 and Page
        /// starts at 19.
        /// </summary>
        public List<stHdrOO4Ocol> CONSINIT_col { get; set; }
        public List<stHdrOO4Oindex> CONSINIT_idx { get; set; }
        public stHdrOO4Otbl CONSINIT_tab { get; set; }

        /// <summary>
        /// Returns whatever CONSINIT_tab holds at call time, so a header assigned through the
        /// public setter after construction is what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CONSINIT_tab;
        }

        public CONSINIT()
        {
            CONSINIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "ConsInit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Consent",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },

                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Page",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Required",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Description",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 49,
                    lEndPos = 305,
                    lMaxLen = 256
                }
            };

            CONSINIT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName = "CONSINIT",
                    siIdxId = 1,
                    szName = "CONSINIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // Built last because pColumn and pIndex take the two lists assigned above; built
            // first, it would pick up null for both. lRecSize 307 is the last column's lEndPos 305
            // plus two.
            CONSINIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CONSINIT",
                siNumCol = 6,
                lRecSize = 307,
                lBufSize = 326,
                pColumn = CONSINIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSINIT_idx
            };

        }

       

    }
}
