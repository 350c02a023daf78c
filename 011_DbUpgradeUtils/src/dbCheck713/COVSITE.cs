/*
 * Describes the three-column COVSITE table and its single index, building the column list, then
 * the index list, then the table record that refers to both; GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class COVSITE
    {
        public List<stHdrOO4Ocol> COVSITE_col { get; set; }
        public List<stHdrOO4Oindex> COVSITE_idx { get; set; }
        public stHdrOO4Otbl COVSITE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return COVSITE_tab;
        }
        public COVSITE()
        {
            COVSITE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CoverIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 2, szName = "Site", siType = 1, lPrec = 3, lBegPos = 10, lEndPos = 14, lMaxLen = 4 },
new stHdrOO4Ocol { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 16, lEndPos = 24, lMaxLen = 8 },
            };
            // The one index covers CoverIt and Site (siColId 1 and 2) and is flagged both primary
            // and unique.
            COVSITE_idx = new List<stHdrOO4Oindex>
            {
                 new stHdrOO4Oindex { szTableName = "COVSITE", siIdxId = 1, szName = "CONVSITE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 16, siColIdxId = new short []{1,2}},

            };
            // lRecSize 26 is the last lEndPos, 24, plus 2; siPrimaryIdx 0 is the position of the
            // only entry in COVSITE_idx.
            COVSITE_tab = new stHdrOO4Otbl
            {
                szTableName = "COVSITE",
                siNumCol = 3,
                lRecSize = 26,
                lBufSize = 34,
                pColumn = COVSITE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COVSITE_idx
            };
        }
    }
}
