/*
 * Builds the schema definition of EPBITINF, which has three columns and no indexes, and exposes
 * the linked table descriptor through GetTableDefn.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class EPBITINF
    {
        public List<stHdrOO4Ocol> EPBITINF_col { get; set; }
        public List<stHdrOO4Oindex> EPBITINF_idx { get; set; }
        public stHdrOO4Otbl EPBITINF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return EPBITINF_tab;
        }

        public EPBITINF()
        {
            // Offsets follow the same two-byte gap pattern. Information occupies 10 to 76 with
            // lMaxLen 66, and Order runs from 78 to 86, so lRecSize is 88.
            EPBITINF_col =  new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EPBItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 2, szName = "Information", siType = 1, lPrec = 65, lBegPos = 10, lEndPos = 76, lMaxLen = 66},
                new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8},
            };
            EPBITINF_tab = new stHdrOO4Otbl
            {
                szTableName = "EPBITINF",
                siNumCol = 3,
                lRecSize = 88,
                lBufSize = 90,
            };

            EPBITINF_tab.pColumn = EPBITINF_col;
            EPBITINF_tab.siNumIdx = 0;
            EPBITINF_tab.siPrimaryIdx = 0;
            // With no indexes, siPrimaryIdx 0 points at nothing, so code reading it must check
            // siNumIdx or a null pIndex first. EPBITINF_idx is never assigned and stays null.
            EPBITINF_tab.pIndex = null;
        }
    }
}
