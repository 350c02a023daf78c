/*
 * Builds the expected layout of the PTRCGRPI table: four column descriptors, one index descriptor
 * and a table header over both, which GetTableDefn returns. The constructor fills every property,
 * so a new instance can be used at once.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTRCGRPI
    {
        public List<stHdrOO4Ocol> PTRCGRPI_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRPI_idx { get; set; }
        public stHdrOO4Otbl PTRCGRPI_tab { get; set; }
        /// <summary>
        /// Returns whatever PTRCGRPI_tab holds at the time of the call, so a caller that reassigns
        /// the property gets its own value back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRPI_tab;
        }

        public PTRCGRPI()
        {
            // Each column starts two bytes after the previous lEndPos, and lMaxLen is lEndPos
            // minus lBegPos: PtRcGrp spans 0 to 8, so PtRecall begins at 10.
            PTRCGRPI_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtRcGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "PtRecall", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }

            };

            // This is a composite key on siColId 1 and 2. Its lKeyLen of 20 is 10 per key field, a
            // ratio that every index in these files keeps.
            PTRCGRPI_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName = "PTRCGRPI", siIdxId = 1, szName = "PTRCGRPI_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{ 1, 2 } }

            };
            PTRCGRPI_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTRCGRPI",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = PTRCGRPI_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRCGRPI_idx
            };

        }
    }
}
