/*
 * Describes the PRODTYPE table's layout as plain data. The constructor fills a seven-column list
 * and a one-entry index list, then passes both to a table header, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PRODTYPE
    {
        public List<stHdrOO4Ocol> PRODTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PRODTYPE_idx { get; set; }
        public stHdrOO4Otbl PRODTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRODTYPE_tab;
        }

        public PRODTYPE()
        {
            // Each column starts two past the previous lEndPos. Its lEndPos is lBegPos plus
            // lMaxLen. For siType 96, lMaxLen is lPrec + 1, so Code spans 0 to 2 and Description
            // starts at 4. Each siType 2 column spans 8.
            PRODTYPE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 1, lBegPos = 0, lEndPos = 2, lMaxLen = 2 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 20, lBegPos = 4, lEndPos = 25, lMaxLen = 21 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 27, lEndPos = 35, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "RequestsLimited", siType = 2, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "SubType", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "HygOnChildren", siType = 2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "HygOnLowPerioRiskPt", siType = 2, lPrec = 5, lBegPos = 67, lEndPos = 75, lMaxLen = 8 },
            };

            PRODTYPE_idx = new List<stHdrOO4Oindex>();
            // Key length 4 is Code's lMaxLen of 2 plus 2.
            PRODTYPE_idx.Add(new stHdrOO4Oindex() { szTableName = "PRODTYPE", siIdxId = 1, szName = "PRODTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 4, siColIdxId = new Int16[] { 1 } });

            // Built last because it takes both finished lists. lRecSize 77 is the final lEndPos of
            // 75 plus 2.
            PRODTYPE_tab = new stHdrOO4Otbl() { szTableName = "PRODTYPE", siNumCol = 7, lRecSize = 77, lBufSize = 106, pColumn = PRODTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PRODTYPE_idx };
        }
    }
}
