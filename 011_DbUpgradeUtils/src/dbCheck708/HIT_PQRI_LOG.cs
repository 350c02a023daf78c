/*
 * Builds the in-memory definition of the HIT_PQRI_LOG table: 19 column descriptors, one index, and
 * a table descriptor that references both lists, returned by GetTableDefn. The constructor fills
 * the lists before the table descriptor, which takes them as pColumn and pIndex. Each instance
 * rebuilds everything from the literals.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class HIT_PQRI_LOG
    {
        public List<stHdrOO4Ocol> HIT_PQRI_LOG_col { get;set;}
        public List<stHdrOO4Oindex> HIT_PQRI_LOG_idx {get;set;}
        public stHdrOO4Otbl HIT_PQRI_LOG_tab{get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.HIT_PQRI_LOG_tab;
        }

        public HIT_PQRI_LOG()
        {
            // Each column begins two bytes after the previous lEndPos, and lEndPos equals lBegPos
            // + lMaxLen. Type 96 columns take lPrec + 1 bytes, so RegistryName, with lPrec 100,
            // takes 101 bytes and spans 66 to 167. Type 2 and type 12 columns take 8 bytes
            // whatever their lPrec.
            HIT_PQRI_LOG_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId = 1, szName = "IsTest", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8} ,
new stHdrOO4Ocol{siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11} ,
new stHdrOO4Ocol{siColId = 3, szName = "MeasureName", siType = 96, lPrec = 30, lBegPos = 23, lEndPos = 54, lMaxLen = 31} ,
new stHdrOO4Ocol{siColId = 4, szName = "LogDateTime", siType = 12, lPrec = 1, lBegPos = 56, lEndPos = 64, lMaxLen = 8} ,
new stHdrOO4Ocol{siColId = 5, szName = "RegistryName", siType = 96, lPrec = 100, lBegPos = 66, lEndPos = 167, lMaxLen = 101} ,
new stHdrOO4Ocol{siColId = 6, szName = "RegistryId", siType = 96, lPrec = 9, lBegPos = 169, lEndPos = 179, lMaxLen = 10} ,
new stHdrOO4Ocol{siColId = 7, szName = "SubmissionMethod", siType = 96, lPrec = 1, lBegPos = 181, lEndPos = 183, lMaxLen = 2} ,
new stHdrOO4Ocol{siColId = 8, szName = "NPI", siType = 96, lPrec = 10, lBegPos = 185, lEndPos = 196, lMaxLen = 11} ,
new stHdrOO4Ocol{siColId = 9, szName = "TIN", siType = 96, lPrec = 9, lBegPos = 198, lEndPos = 208, lMaxLen = 10} ,
new stHdrOO4Ocol{siColId = 10, szName = "EncounterFromDate", siType = 12, lPrec = 1, lBegPos = 210, lEndPos = 218, lMaxLen = 8} ,
new stHdrOO4Ocol{siColId = 11, szName = "EncounterToDate", siType = 12, lPrec = 1, lBegPos = 220, lEndPos = 228, lMaxLen = 8} ,
new stHdrOO4Ocol{siColId = 12, szName = "PQRIMeasureNo", siType = 96, lPrec = 4, lBegPos = 230, lEndPos = 235, lMaxLen = 5} ,
new stHdrOO4Ocol{siColId = 13, szName = "EligibleInstances", siType = 2, lPrec = 10, lBegPos = 237, lEndPos = 245, lMaxLen = 8} ,
new stHdrOO4Ocol{siColId = 14, szName = "MetInstances", siType = 2, lPrec = 10, lBegPos = 247, lEndPos = 255, lMaxLen = 8} ,
new stHdrOO4Ocol{siColId = 15, szName = "ExcludedInstances", siType = 2, lPrec = 10, lBegPos = 257, lEndPos = 265, lMaxLen = 8} ,
new stHdrOO4Ocol{siColId = 16, szName = "NotMetInstances", siType = 2, lPrec = 10, lBegPos = 267, lEndPos = 275, lMaxLen = 8} ,
new stHdrOO4Ocol{siColId = 17, szName = "Submit", siType = 2, lPrec = 5, lBegPos = 277, lEndPos = 285, lMaxLen = 8} ,
new stHdrOO4Ocol{siColId = 18, szName = "SubmitFileResult", siType = 2, lPrec = 5, lBegPos = 287, lEndPos = 295, lMaxLen = 8} ,
new stHdrOO4Ocol{siColId = 19, szName = "Id", siType = 2, lPrec = 10, lBegPos = 297, lEndPos = 305, lMaxLen = 8} 
             };
            // The single index is both primary and unique. It keys on siColId 19, the Id column,
            // which comes last in the column list, with lKeyLen 10.
            HIT_PQRI_LOG_idx = new List<stHdrOO4Oindex>
            {
new stHdrOO4Oindex{szTableName = "HIT_PQRI_LOG", siIdxId = 1, szName = "HIT_PQRI_LOG_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 19 } } 
            };
            // siNumCol 19 and siNumIdx 1 restate the list counts, and lRecSize 307 is Id's lEndPos
            // 305 plus 2. These are literals, not computed, so they must change along with the
            // lists.
            HIT_PQRI_LOG_tab = new stHdrOO4Otbl {szTableName = "HIT_PQRI_LOG",siNumCol = 19,lRecSize = 307,lBufSize = 370,pColumn = HIT_PQRI_LOG_col, siNumIdx = 1, siPrimaryIdx =  0, pIndex = HIT_PQRI_LOG_idx};
        }
    }
}
