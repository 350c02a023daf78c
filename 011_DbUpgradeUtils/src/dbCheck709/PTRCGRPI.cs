/*
 * Describes the PTRCGRPI table as in-memory metadata: four column descriptors, one index
 * descriptor and a table header that is given both lists along with counts and sizes. All the work
 * happens in the constructor. GetTableDefn only returns the header, so the definition is complete
 * as soon as the object exists.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTRCGRPI
    {
        public List<stHdrOO4Ocol> PTRCGRPI_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRPI_idx { get; set; }
        public stHdrOO4Otbl PTRCGRPI_tab { get; set; }

        /// <summary>
        /// Returns the current value of PTRCGRPI_tab. Because the setter is public, this may be a
        /// header assigned later rather than the one the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRPI_tab;
        }
        public PTRCGRPI()
        {

            // Each column spans lBegPos to lEndPos, and lMaxLen is their difference (0 to 8 gives
            // 8). The next column starts two past the previous end, so 8 is followed by 10.
            // Widening one column means shifting every later offset and the header's lRecSize.
            this.PTRCGRPI_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol { siColId = 1,
                                                             szName = "PtRcGrp"                                 ,siType = 2,
                                                             lPrec = 10                                         ,lBegPos = 0,
                                                             lEndPos = 8                                        ,lMaxLen = 8},
                                                      new stHdrOO4Ocol { siColId = 2,
                                                             szName = "PtRecall"                                ,siType = 2,
                                                             lPrec = 10                                         ,lBegPos = 10,
                                                             lEndPos = 18                                       ,lMaxLen = 8},
                                                      new stHdrOO4Ocol { siColId = 3,
                                                             szName = "Deleted"                                 ,siType = 2,
                                                             lPrec = 5                                          ,lBegPos = 20,
                                                             lEndPos = 28                                       ,lMaxLen = 8},
                                                      new stHdrOO4Ocol { siColId = 4,
                                                             szName = "Audit"                                   ,siType = 2,
                                                             lPrec = 10                                         ,lBegPos = 30,
                                                             lEndPos = 38                                       ,lMaxLen = 8} };
    List<stHdrOO4Oindex> voidl_PTRCGRPI_idx = new List<stHdrOO4Oindex>();
                // The only index is primary and unique, keyed on columns 1 and 2 by siColId.
                // siFldsInKey equals the length of siColIdxId, and lKeyLen 20 is 10 per key
                // column.
                voidl_PTRCGRPI_idx.Add(new stHdrOO4Oindex{ szTableName = "PTRCGRPI"
                                          ,siIdxId = 1
                                          ,szName = "PTRCGRPI_PRIMARY"            ,siPrimary = 1                         ,siUnique = 1
                                          ,siFldsInKey = 2                 ,lKeyLen = 20                                  ,siColIdxId = new short[] {
                                                                                                                                   1         ,2                                                   }});
    this.PTRCGRPI_idx = voidl_PTRCGRPI_idx;

    // Built last because it reads the column and index properties, which are still null until the
    // lines above assign them. lRecSize 40 is the last lEndPos, 38, plus the two-position gap.
    // siPrimaryIdx 0 is the zero-based list position of the primary index.
    this.PTRCGRPI_tab = new stHdrOO4Otbl { szTableName = "PTRCGRPI",
                                        siNumCol = 4, lRecSize = 40, lBufSize = 58,
                                        pColumn = this.PTRCGRPI_col,
                                        siNumIdx = 1, siPrimaryIdx = 0,
                                        pIndex = this.PTRCGRPI_idx };
        }
    }
}
