/*
 * Lays out the WAITRSN table as data: four columns keyed by the 7-byte WaitRsn code, one primary
 * index, and a header sharing both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class WAITRSN
    {
        public List<stHdrOO4Ocol> WAITRSN_col { get; set; }
        public List<stHdrOO4Oindex> WAITRSN_idx { get; set; }
        public stHdrOO4Otbl WAITRSN_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return WAITRSN_tab;
        }
        public WAITRSN()
        {
            WAITRSN_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol{siColId = 1, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
new stHdrOO4Ocol{siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
new stHdrOO4Ocol{siColId = 3, szName = "DefaultPri", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 4, szName = "ExpiryDays", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8}
             };

            // The key column WaitRsn is 7 bytes wide, so lKeyLen is 7 + 2 = 9.
            WAITRSN_idx = new List<stHdrOO4Oindex>
            {
new stHdrOO4Oindex{  szTableName = "WAITRSN", siIdxId = 1, szName = "WAITRSN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}}
             };

            // lRecSize 62 is ExpiryDays' lEndPos of 60 plus 2. siPrimaryIdx 0 matches the single
            // index's position.
            WAITRSN_tab = new stHdrOO4Otbl
            {
                szTableName = "WAITRSN",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = WAITRSN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = WAITRSN_idx
            };
        }
    }
}
