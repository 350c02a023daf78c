/*
 * Holds the PTALERT table layout as literal data: 17 columns and 4 indexes are listed, then tied
 * into the table record that GetTableDefn returns. Unlike the other layouts here, the primary
 * index is not first in its list, so siPrimaryIdx has to point past the two indexes before it.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTALERT
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTALERT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTALERT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTALERT_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.PTALERT_tab;
        }
        /// <summary>
        /// Builds a new set of lists for each instance. The table record comes last because it
        /// takes PTALERT_col and PTALERT_idx; built any earlier, it would take their null defaults.
        /// </summary>
        public PTALERT()
        {
            // Offsets follow the same rule as the other tables: each begin is the previous end
            // plus 2, and each end is begin plus lMaxLen. Note shows this at scale: 318 + 4001 =
            // 4319, so Reaction begins at 4321 and ends at 4321 + 1001 = 5322.
            PTALERT_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PtAlert", siType =  2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Patient", siType =  2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "AlertType", siType =  2, lPrec = 5, lBegPos =  20, lEndPos =  28, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "MedAlert", siType =  2, lPrec = 10, lBegPos =  30, lEndPos =  38, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Description", siType =  1, lPrec = 255, lBegPos =  40, lEndPos = 296, lMaxLen = 256 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Status", siType =  2, lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "OnsetDate", siType = 12, lPrec = 1, lBegPos = 308, lEndPos = 316, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Note", siType =  1, lPrec = 4000, lBegPos = 318, lEndPos = 4319, lMaxLen = 4001 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Reaction", siType =  1, lPrec = 1000, lBegPos = 4321, lEndPos = 5322, lMaxLen = 1001 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Deleted", siType =  2, lPrec = 5, lBegPos = 5324, lEndPos = 5332, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "User", siType =  2, lPrec = 10, lBegPos = 5334, lEndPos = 5342, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 5344, lEndPos = 5352, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "Audit", siType =  2, lPrec = 10, lBegPos = 5354, lEndPos = 5362, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "eRxSyncAudit", siType =  2, lPrec = 10, lBegPos = 5364, lEndPos = 5372, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "RcopiaID", siType =  1, lPrec = 32, lBegPos = 5374, lEndPos = 5407, lMaxLen =  33 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "NDCID", siType =  1, lPrec = 11, lBegPos = 5409, lEndPos = 5421, lMaxLen =  12 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "SNOCode", siType =  1, lPrec = 18, lBegPos = 5423, lEndPos = 5442, lMaxLen =  19 },};
            // siColIdxId lists siColId values in key order, and lKeyLen adds lMaxLen + 2 per
            // column. PTALERT_DATEKEY is Patient, AddDateTime and Deleted, giving 3 × 10 = 30.
            // PTALERT_RCOPIAKEY is Patient, AlertType and the 33-byte RcopiaID, giving 10 + 10 +
            // 35 = 55. Only the primary index is unique.
            PTALERT_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PTALERT", siIdxId = 1, szName = "PTALERT_DATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[]{2, 12, 10}, },
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PTALERT", siIdxId = 2, szName = "PTALERT_MEDALERTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[]{2, 10, 3, 4}, },
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PTALERT", siIdxId = 3, szName = "PTALERT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1]{1}, },
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PTALERT", siIdxId = 4, szName = "PTALERT_RCOPIAKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 55, siColIdxId = new short[]{2, 3, 15}, },};
            // siPrimaryIdx 2 is the 0-based list position of PTALERT_PRIMARY, whose own siIdxId is
            // 3, so reordering the index list means changing it. lRecSize is SNOCode's end of 5442
            // plus 2.
            PTALERT_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PTALERT", siNumCol = 17, lRecSize = 5444, lBufSize = 5510, pColumn = PTALERT_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = PTALERT_idx };
        }
    }
}
