/*
 * Describes the HIT_PQRI_LOG table as 19 column definitions, one index and a table record
 * referencing both, all set from literals in the constructor and returned unchanged by
 * GetTableDefn. Unlike the history temp tables, its only index is flagged both primary and unique.
 * That index is keyed on Id, which is the last column rather than the first.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class HIT_PQRI_LOG
    {
        public List<stHdrOO4Ocol> HIT_PQRI_LOG_col { get; set; }
        public List<stHdrOO4Oindex> HIT_PQRI_LOG_idx { get; set; }
        public stHdrOO4Otbl HIT_PQRI_LOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn(){
            return HIT_PQRI_LOG_tab;
        }
        
        public HIT_PQRI_LOG()
        {
            // Offsets follow the same scheme as the other tables: lEndPos = lBegPos + lMaxLen,
            // then a two-byte gap before the next column. RegistryName, with siType 96 and lPrec
            // 100, takes 101 bytes from 66 to 167, which pushes Id to 297 through 305.
            HIT_PQRI_LOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "IsTest", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 3, szName = "MeasureName", siType = 96, lPrec = 30, lBegPos = 23, lEndPos = 54, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 4, szName = "LogDateTime", siType = 12, lPrec = 1, lBegPos = 56, lEndPos = 64, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "RegistryName", siType = 96, lPrec = 100, lBegPos = 66, lEndPos = 167, lMaxLen = 101 },
                new stHdrOO4Ocol() { siColId = 6, szName = "RegistryId", siType = 96, lPrec = 9, lBegPos = 169, lEndPos = 179, lMaxLen = 10 },
                new stHdrOO4Ocol() { siColId = 7, szName = "SubmissionMethod", siType = 96, lPrec = 1, lBegPos = 181, lEndPos = 183, lMaxLen = 2 },
                new stHdrOO4Ocol() { siColId = 8, szName = "NPI", siType = 96, lPrec = 10, lBegPos = 185, lEndPos = 196, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 9, szName = "TIN", siType = 96, lPrec = 9, lBegPos = 198, lEndPos = 208, lMaxLen = 10 },
                new stHdrOO4Ocol() { siColId = 10, szName = "EncounterFromDate", siType = 12, lPrec = 1, lBegPos = 210, lEndPos = 218, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "EncounterToDate", siType = 12, lPrec = 1, lBegPos = 220, lEndPos = 228, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "PQRIMeasureNo", siType = 96, lPrec = 4, lBegPos = 230, lEndPos = 235, lMaxLen = 5 },
                new stHdrOO4Ocol() { siColId = 13, szName = "EligibleInstances", siType = 2, lPrec = 10, lBegPos = 237, lEndPos = 245, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "MetInstances", siType = 2, lPrec = 10, lBegPos = 247, lEndPos = 255, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "ExcludedInstances", siType = 2, lPrec = 10, lBegPos = 257, lEndPos = 265, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 16, szName = "NotMetInstances", siType = 2, lPrec = 10, lBegPos = 267, lEndPos = 275, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 17, szName = "Submit", siType = 2, lPrec = 5, lBegPos = 277, lEndPos = 285, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 18, szName = "SubmitFileResult", siType = 2, lPrec = 5, lBegPos = 287, lEndPos = 295, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 19, szName = "Id", siType = 2, lPrec = 10, lBegPos = 297, lEndPos = 305, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> idxL = new List<stHdrOO4Oindex>();
            // siColIdxId 19 names the Id column by its siColId, not by its list position 18.
            // lKeyLen 10 is that column's 8 bytes plus two.
            idxL.Add(new stHdrOO4Oindex() { szTableName = "HIT_PQRI_LOG", siIdxId = 1, szName = "HIT_PQRI_LOG_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 19 } });
            HIT_PQRI_LOG_idx = idxL;

            // lRecSize 307 is Id's lEndPos of 305 plus two, while lBufSize 370 is a separate
            // literal. siNumCol 19 and siNumIdx 1 repeat the list counts and are not derived from
            // them, so adding a column or index means updating them by hand.
            HIT_PQRI_LOG_tab = new stHdrOO4Otbl() { szTableName = "HIT_PQRI_LOG", siNumCol = 19, lRecSize = 307, lBufSize = 370, pColumn = HIT_PQRI_LOG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = HIT_PQRI_LOG_idx };

        }
    }
}
