/*
 * Sets out the fixed layout of the PROSTS table in its constructor: six column descriptors, a
 * primary index on the first column, Code, and a header that refers to both, which GetTableDefn
 * returns. All values are literals, so the header's counts and sizes must be changed along with
 * the lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PROSTS
    {
        public List<stHdrOO4Ocol> PROSTS_col { get; set; }
        public List<stHdrOO4Oindex> PROSTS_idx { get; set; }
        public stHdrOO4Otbl PROSTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROSTS_tab;
        }

        /// <summary>
        /// Both lists are assigned before PROSTS_tab because the header takes them as pColumn and
        /// pIndex.
        /// </summary>
        public  PROSTS()
        {
            // Code fills 0 to 7, lPrec 6 plus one. Each later column starts two bytes past the
            // previous end, so Description begins at 9 and ends at 9 + 31 = 40. The four siType 2
            // columns each take 8 bytes, with lPrec 5.
            PROSTS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Show",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Resolved",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Default",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                }
            };

            // lKeyLen 9 is Code's lMaxLen of 7 plus two.
            PROSTS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PROSTS",
                    siIdxId = 1,
                    szName = "PROSTS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 82 is Default's end, 80, plus two; siNumCol 6 and siNumIdx 1 repeat the
            // list lengths and must follow any change to them.
            PROSTS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROSTS",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 106,
                pColumn = PROSTS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROSTS_idx
            };
        }
    }
}
