/*
 * Builds the in-memory description of the FORMRPT table: seven columns, a primary index, a second
 * index entry with no key columns, and a header linking them, returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class FORMRPT
    {
        public List<stHdrOO4Ocol> FORMRPT_col { get; set; }
        public List<stHdrOO4Oindex> FORMRPT_idx { get; set; }
        public stHdrOO4Otbl FORMRPT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FORMRPT_tab;
        }

        public FORMRPT()
        {
            // CONTENT is the one column with siType 113. Its lMaxLen of 484 still equals lEndPos
            // minus lBegPos (815 - 331), and BeforeProcedure starts 2 later, at 817.
            FORMRPT_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol() { siColId = 1, szName = "FormRpt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 3, szName = "ReportName", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 },
 new stHdrOO4Ocol() { siColId = 4, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 73, lEndPos = 329, lMaxLen = 256 },
 new stHdrOO4Ocol() { siColId = 5, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 331, lEndPos = 815, lMaxLen = 484 },
 new stHdrOO4Ocol() { siColId = 6, szName = "BeforeProcedure", siType = 1, lPrec = 50, lBegPos = 817, lEndPos = 868, lMaxLen = 51 },
 new stHdrOO4Ocol() { siColId = 7, szName = "AfterProcedure", siType = 1, lPrec = 50, lBegPos = 870, lEndPos = 921, lMaxLen = 51 }

            };
            List<stHdrOO4Oindex> x = new List<stHdrOO4Oindex>();
            x.Add(new stHdrOO4Oindex() { szTableName = "FORMRPT", siIdxId = 1, szName = "FORMRPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This entry is marked unique but lists zero key fields, an empty siColIdxId array and
            // lKeyLen 0. Code reading its key columns gets an empty array rather than null.
            x.Add(new stHdrOO4Oindex() { szTableName = "FORMRPT", siIdxId = 2, szName = "SYS_IL0000035246C00005$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });

            FORMRPT_idx = x;
            // The primary index is first in the list, so siPrimaryIdx is 0. lRecSize 923 is
            // AfterProcedure's lEndPos 921 plus 2.
            FORMRPT_tab = new stHdrOO4Otbl() { szTableName = "FORMRPT", siNumCol = 7, lRecSize = 923, lBufSize = 942, pColumn = FORMRPT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = FORMRPT_idx };
        }
    }
}
