/*
 * Builds a fixed layout description of the APPTINIT table in the constructor. It lists five
 * columns with their byte positions and one unique primary index, then bundles both lists into the
 * header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class APPTINIT
    {
        public List<stHdrOO4Ocol> APPTINIT_col { get; set; }
        public List<stHdrOO4Oindex> APPTINIT_idx { get; set; }
        public stHdrOO4Otbl APPTINIT_tab { get; set; }
        /// <summary>
        /// Returns the header set by the constructor, or whatever has since been assigned to
        /// APPTINIT_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTINIT_tab;
        }

        public APPTINIT()
        {
            // Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes
            // later. For example, ApptInd spans 0 to 7, so Value starts at 9.
            APPTINIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ApptInd", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 2, szName = "Value", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Description", siType = 1, lPrec = 50, lBegPos = 19, lEndPos = 70, lMaxLen = 51},
                new stHdrOO4Ocol {siColId = 4, szName = "Symbol", siType = 96, lPrec = 1, lBegPos = 72, lEndPos = 74, lMaxLen = 2},
                new stHdrOO4Ocol {siColId = 5, szName = "Inverted", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8}
            };
            // lKeyLen adds lMaxLen plus two for each key column: ApptInd gives 9 and Value gives
            // 10, so 19.
            APPTINIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "APPTINIT", siIdxId = 1, szName = "APPTINIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19,  siColIdxId =  new short[]{1, 2 }, },
                                                };
            // This runs after both lists exist because pColumn and pIndex read them. lRecSize 86
            // is the last column's end, 84, plus two.
            APPTINIT_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTINIT",
                siNumCol = 5,
                lRecSize = 86,
                lBufSize = 98,
                pColumn = APPTINIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = APPTINIT_idx
            };

        }
    }
}
