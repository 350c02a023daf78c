/*
 * Builds the COVSITEH table description, with four columns, one single-column index and a table
 * entry referencing both, all assembled in the constructor and returned unchanged by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class COVSITEH
    {
        public List<stHdrOO4Ocol> COVSITEH_col { get; set; }
        public List<stHdrOO4Oindex> COVSITEH_idx { get; set; }
        public stHdrOO4Otbl COVSITEH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COVSITEH_tab;
        }

        public COVSITEH()
        {

            // The layout matches COVSITE's with a CovSiteH column added in front, so CoverIt, Site
            // and Audit each start 10 positions later. For example, Site runs from 20 to 24 here
            // instead of from 10 to 14.
            COVSITEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "CovSiteH", siType = 2, lPrec = (uint)10, lBegPos = (uint)0, lEndPos = (uint)8, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 2, szName = "CoverIt", siType = 2, lPrec = (uint)10, lBegPos = (uint)10, lEndPos = (uint)18, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 3, szName = "Site", siType = 1, lPrec = (uint)3, lBegPos = (uint)20, lEndPos = (uint)24, lMaxLen = (uint)4 }, 
new stHdrOO4Ocol {siColId = 4, szName = "Audit", siType = 2, lPrec = (uint)10, lBegPos = (uint)26, lEndPos = (uint)34, lMaxLen = (uint)8 } 
            };


            COVSITEH_idx = new List<stHdrOO4Oindex>
            {
                 new stHdrOO4Oindex{szTableName = "COVSITEH", siIdxId = 1, szName = "COVSITEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = (uint)10, siColIdxId = new short[] { 1}}
            };


            // lRecSize 36 is Audit's lEndPos of 34 plus 2. The only index sits at position 0 of
            // COVSITEH_idx, so siPrimaryIdx is 0.
            COVSITEH_tab =  new stHdrOO4Otbl{ 
szTableName = "COVSITEH", 
siNumCol = 4, 
lRecSize = (uint)36, 
lBufSize = (uint)50, 
pColumn = COVSITEH_col, 
siNumIdx = 1, 
siPrimaryIdx = 0, 
pIndex = COVSITEH_idx
};

        }
    }
}
