/*
 * Supplies a fixed in-memory definition of the ALERT table: four columns and a primary key on
 * Alert, exposed as one table descriptor through GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ALERT
    { 
        public List<dbCheckShared.stHdrOO4Ocol> ALERT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> ALERT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl ALERT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ALERT_tab;
        }

        public ALERT()
        {
            // Alert and Description are siType 96 columns whose lMaxLen is one more than lPrec;
            // Inactive and Color are siType 2 columns of 8 bytes each, placed two bytes apart.
            ALERT_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Alert", siType = 96, lPrec = 6, lBegPos = 0,  lEndPos = 7, lMaxLen = 7 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }

            };

            List<dbCheckShared.stHdrOO4Oindex> ALERT_idxTmp = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 9 is Alert's 7 bytes plus 2; the siColIdxId entry 1 names the Alert column
            // by its siColId.
            ALERT_idxTmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALERT", siIdxId = 1, szName = "ALERT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9,
    siColIdxId = new short[] { 1 }
 });
            ALERT_idx = ALERT_idxTmp;

            // lRecSize 62 follows from Color ending at 60, plus 2.
            ALERT_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "ALERT", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = ALERT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ALERT_idx };
        }

    }
}
