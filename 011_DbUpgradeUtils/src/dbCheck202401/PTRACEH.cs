/*
 * Defines table PTRACEH as data: five columns, one index and a header that the constructor builds
 * from the two lists and GetTableDefn hands back. Its layout repeats PTRACE's, with an extra
 * leading PtRaceH column.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTRACEH
    {
        /// <summary>
        /// Placing PtRaceH first shifts every other column ten positions to the right. For example,
        /// Race moves from 10 to 17 in PTRACE to 20 to 27 here and keeps its lMaxLen of 7.
        /// </summary>
        public List<stHdrOO4Ocol> PTRACEH_col { get; set; } = new List<stHdrOO4Ocol>()
        {
      new stHdrOO4Ocol { siColId = 1, szName = "PtRaceH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 3, szName = "Race", siType = 0x60, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 }
,    new stHdrOO4Ocol { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }    
        };
        /// <summary>
        /// The only index is unique and primary and covers column 1, PtRaceH; its lKeyLen of 10
        /// equals that column's lPrec.
        /// </summary>
        public List<stHdrOO4Oindex> PTRACEH_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex { szTableName= "PTRACEH", siIdxId = 1, szName = "PTRACEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
        };

        public stHdrOO4Otbl PTRACEH_tab { get; set; }

        public PTRACEH()
        {
            // lRecSize 49 is Audit's lEndPos of 47 plus two, and siPrimaryIdx 0 is the position of
            // the one index entry.
            PTRACEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRACEH",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = PTRACEH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRACEH_idx,
            };
        }
    
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRACEH_tab;
        }
    }
}
