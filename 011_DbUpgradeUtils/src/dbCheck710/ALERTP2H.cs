/*
 * Describes the ALERTP2H table in memory with fifteen columns and a single primary-key index on
 * AlertP2H, wrapped in a table descriptor that GetTableDefn returns. Its columns repeat ALERTP2's,
 * with AlertP2H added first and PtAlertH added before PtAlert. That shifts the matching offsets by
 * 10, and by 20 from PtAlert onward.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ALERTP2H
    { 
        public List<dbCheckShared.stHdrOO4Ocol> ALERTP2H_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> ALERTP2H_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl ALERTP2H_tab { get; set; }

        /// <summary>
        /// Returns ALERTP2H_tab as it stands, so a caller that reassigns that public property
        /// changes what later calls return.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ALERTP2H_tab;
        }

        public ALERTP2H()
        {
            // Note spans 70 to 4071, so Audit starts at 4073, and each siType 2 column after it
            // advances by 10.
            ALERTP2H_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "AlertP2H", siType = 2, lPrec = 10, lBegPos = 0,  lEndPos = 8, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "PId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "AId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 7, szName = "Flag", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 8, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 70, lEndPos = 4071, lMaxLen = 4001 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4073, lEndPos = 4081, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 10, szName = "PtAlertH", siType = 2, lPrec = 10, lBegPos = 4083, lEndPos = 4091, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 11, szName = "PtAlert", siType = 2, lPrec = 10, lBegPos = 4093, lEndPos = 4101, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 12, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 4103, lEndPos = 4111, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 13, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 4113, lEndPos = 4121, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 14, szName = "Description", siType = 1, lPrec = 127, lBegPos = 4123, lEndPos = 4251, lMaxLen = 128 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 15, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4253, lEndPos = 4261, lMaxLen = 8 }

            };

            List<dbCheckShared.stHdrOO4Oindex> ALERTP2H_idxTmp = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 10 is AlertP2H's 8 bytes plus 2; this is the only index, so siPrimaryIdx
            // below is 0.
            ALERTP2H_idxTmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALERTP2H", siIdxId = 1, szName = "ALERTP2H_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
    siColIdxId = new short[] { 1 }
 });
            ALERTP2H_idx = ALERTP2H_idxTmp;

            // lRecSize 4263 is Status's lEndPos 4261 plus 2. pColumn and pIndex take the same list
            // instances built above, so those lists must exist before this line runs.
            ALERTP2H_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "ALERTP2H", siNumCol = 15, lRecSize = 4263, lBufSize = 4330, pColumn = ALERTP2H_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ALERTP2H_idx };
        }

    }
}
