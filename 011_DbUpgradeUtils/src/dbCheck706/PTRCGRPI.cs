/*
 * Builds an in-memory description of the PTRCGRPI table: four numeric columns in a fixed-width
 * record, one unique two-column primary key, and a table header that ties them together. The
 * constructor fills the column list first, then the index list, then the header that points at
 * both lists, and GetTableDefn hands back that header.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class PTRCGRPI
    {//[resource id = String("PtRcGrp"), resource id = String("PtRecall"), resource id = String("Deleted"), resource id = String("Audit")]
        // PTRCGRPI_PRIMARY: [PTRECALLGROUP],[PATIENTRECALL]
        #region List of Columns
        public List<stHdrOO4Ocol> PTRCGRPI_col { get; set; }
        #endregion
        #region List of Indexes using column array index positions

        public List<stHdrOO4Oindex> PTRCGRPI_idx { get; set; }
        #endregion
        #region Table Definition
        public stHdrOO4Otbl PTRCGRPI_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRPI_tab;
        }
        public PTRCGRPI()
        {
            // Each column starts 2 bytes after the previous one ends. PtRcGrp spans 0 to 8
            // (lMaxLen 8), so PtRecall starts at 10, and the last column ends at 38.
            PTRCGRPI_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtRcGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos =  8, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 2, szName = "PtRecall", siType = 2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 3, szName = "Deleted", siType = 2, lPrec =  5, lBegPos =  20, lEndPos =  28, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos =  30, lEndPos =  38, lMaxLen = 8}
            };
            // siColIdxId {1, 2} matches the siColId of PtRcGrp and PtRecall. lKeyLen 20 is 10 per
            // key field, each field being an 8-byte column plus its 2-byte gap.
            PTRCGRPI_idx = new List<stHdrOO4Oindex>()
            { new stHdrOO4Oindex() {szTableName = "PTRCGRPI", siIdxId = 1, szName = "PTRCGRPI_PRIMARY", siPrimary = 1, siUnique =  1, siFldsInKey =  2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } } };
            // lRecSize 40 is Audit's lEndPos 38 plus 2.
            PTRCGRPI_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTRCGRPI",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = PTRCGRPI_col,
                siNumIdx =  1,
                siPrimaryIdx =  0,
                pIndex = PTRCGRPI_idx
            };

        }
    }
}
