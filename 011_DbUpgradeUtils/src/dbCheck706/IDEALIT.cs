/*
 * Describes the IDEALIT record layout: two siType 96 columns, IdealTmp and ApptCode, both part of
 * the one primary index. GetTableDefn returns the header linking them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class IDEALIT
    {
        public List<stHdrOO4Ocol> IDEALIT_col { get; set; }

        public List<stHdrOO4Oindex> IDEALIT_idx { get; set; }

        public stHdrOO4Otbl IDEALIT_tab { get; set; }
    
        /// <summary>
        /// Returns IDEALIT_tab as currently assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEALIT_tab;
        }

        public IDEALIT()
        {
            // IdealTmp's 7-byte slot (lPrec 6 + 1) ends at 7, so ApptCode begins two bytes later
            // at 9.
            IDEALIT_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "IdealTmp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 9, lEndPos = 25, lMaxLen = 16 }
            };

            // lKeyLen 27 = (7 + 2) + (16 + 2), which equals lRecSize because the key covers the
            // whole record.
            IDEALIT_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex() { szTableName = "IDEALIT", siIdxId = 1, szName = "IDEALIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 27, siColIdxId = new short[] {1, 2}}
            };

            // lRecSize 27 is ApptCode's lEndPos 25 plus 2.
            IDEALIT_tab = new stHdrOO4Otbl() { szTableName = "IDEALIT", siNumCol = 2, lRecSize = 27, lBufSize = 30, pColumn = IDEALIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = IDEALIT_idx};
        }
    }
}
