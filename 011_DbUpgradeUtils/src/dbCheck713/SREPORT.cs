/*
 * Gives the fixed layout for the SREPORT table: seven columns, a unique primary index on SReport
 * and a non-unique one on ReportFile. The constructor builds the column list first, then the
 * indexes, then the header that takes both, so those three steps must keep that order.
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Windows.Forms; // for MessageBox()
using System.Drawing;       // for color definitions
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class SREPORT
    {
        public List<stHdrOO4Ocol> SREPORT_col { get; set; }
        public List<stHdrOO4Oindex> SREPORT_idx { get; set; }
        public stHdrOO4Otbl SREPORT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SREPORT_tab;
        }

        public SREPORT()
        {
            #region loads
            // ReportName and ReportLoc each take 256 bytes (lPrec 255 plus one), at 43 to 299 and
            // then 301 to 557. CONTENT is siType 113 with lPrec 1 but a fixed lMaxLen of 484,
            // running 569 to 1053, so for that type the width does not come from lPrec.
            SREPORT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,
                    szName = "SReport",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2,
                    szName = "ReportFile",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 3,
                    szName = "ReportName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 43,
                    lEndPos = 299,
                    lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 4,
                    szName = "ReportLoc",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 301,
                    lEndPos = 557,
                    lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 5,
                    szName = "Country",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 559,
                    lEndPos = 567,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6,
                    szName = "CONTENT",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 569,
                    lEndPos = 1053,
                    lMaxLen = 484 },
                new stHdrOO4Ocol {siColId = 7,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1055,
                    lEndPos = 1063,
                    lMaxLen = 8 }
            };

            // SREPORT_REPORTFILE's lKeyLen 33 is ReportFile's lMaxLen 31 plus 2. With siUnique 0,
            // several rows may share a file name, while SReport stays unique through the primary
            // index.
            SREPORT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "SREPORT", siIdxId = 1, szName = "SREPORT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} },
                new stHdrOO4Oindex { szTableName = "SREPORT", siIdxId = 2, szName = "SREPORT_REPORTFILE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] {2} }
            };

            // lRecSize 1065 is Inactive's lEndPos 1063 plus 2. siPrimaryIdx 0 is SREPORT_PRIMARY's
            // position at the head of the index list, so reordering the list would require
            // changing it.
            SREPORT_tab = new stHdrOO4Otbl
            {
                szTableName = "SREPORT",
                siNumCol = 7,
                lRecSize = 1065,
                lBufSize = 1082,
                pColumn = SREPORT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SREPORT_idx
            };
            #endregion
        }
    }
}
