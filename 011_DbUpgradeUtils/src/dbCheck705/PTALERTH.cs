/*
 * Holds the PTALERTH table layout as literal data, built like PTALERT and returned by
 * GetTableDefn. Its 18 columns are PTALERT's 17 after one leading 8-byte PtAlertH column, and it
 * has two indexes with the primary first.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTALERTH
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTALERTH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTALERTH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTALERTH_tab { get; set; }
        /// <summary>
        /// Returns whatever PTALERTH_tab holds at the time of the call. Because that property has a
        /// public setter, a caller can replace the record that later calls return.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.PTALERTH_tab;
        }
        /// <summary>
        /// Fills the column list, then the index list, then the table record. That order matters
        /// because PTALERTH_tab takes both lists, which stay null until they are assigned.
        /// </summary>
        public PTALERTH()
        {
            // The leading PtAlertH column shifts every PTALERT column by 10 bytes and one siColId.
            // Note spans 328–4329 here against 318–4319 in PTALERT, and SNOCode ends at 5452
            // instead of 5442.
            PTALERTH_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PtAlertH", siType =  2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "PtAlert", siType =  2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Patient", siType =  2, lPrec = 10, lBegPos =  20, lEndPos =  28, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "AlertType", siType =  2, lPrec = 5, lBegPos =  30, lEndPos =  38, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "MedAlert", siType =  2, lPrec = 10, lBegPos =  40, lEndPos =  48, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Description", siType =  1, lPrec = 255, lBegPos =  50, lEndPos = 306, lMaxLen = 256 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Status", siType =  2, lPrec = 5, lBegPos = 308, lEndPos = 316, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "OnsetDate", siType = 12, lPrec = 1, lBegPos = 318, lEndPos = 326, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Note", siType =  1, lPrec = 4000, lBegPos = 328, lEndPos = 4329, lMaxLen = 4001 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Reaction", siType =  1, lPrec = 1000, lBegPos = 4331, lEndPos = 5332, lMaxLen = 1001 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType =  2, lPrec = 5, lBegPos = 5334, lEndPos = 5342, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "User", siType =  2, lPrec = 10, lBegPos = 5344, lEndPos = 5352, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 5354, lEndPos = 5362, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "Audit", siType =  2, lPrec = 10, lBegPos = 5364, lEndPos = 5372, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "eRxSyncAudit", siType =  2, lPrec = 10, lBegPos = 5374, lEndPos = 5382, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "RcopiaID", siType =  1, lPrec = 32, lBegPos = 5384, lEndPos = 5417, lMaxLen =  33 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "NDCID", siType =  1, lPrec = 11, lBegPos = 5419, lEndPos = 5431, lMaxLen =  12 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "SNOCode", siType =  1, lPrec = 18, lBegPos = 5433, lEndPos = 5452, lMaxLen =  19 },};
            // Column ids here are not PTALERT's: PTALERTH_PTALERTKEY's {2, 14} means PtAlert then
            // Audit, two 8-byte columns giving lKeyLen 2 × 10 = 20. A key list copied from PTALERT
            // without adding 1 to each id would point at the wrong columns.
            PTALERTH_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PTALERTH", siIdxId = 1, szName = "PTALERTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1]{1}, },
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PTALERTH", siIdxId = 2, szName = "PTALERTH_PTALERTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{2, 14}, },};
            // lRecSize is 5452 + 2 = 5454. siNumCol 18 and siNumIdx 2 restate the list lengths,
            // and siPrimaryIdx 0 is PTALERTH_PRIMARY's position at the front of PTALERTH_idx.
            PTALERTH_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PTALERTH", siNumCol = 18, lRecSize = 5454, lBufSize = 5526, pColumn = PTALERTH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTALERTH_idx };
        }
    }
}
