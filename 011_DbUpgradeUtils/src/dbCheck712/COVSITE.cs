using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

//   This class has been designed to work with Oodbii v1.04.
//   Oodbii does NOT asignee default values.  It REQUIRES data to be initilized.

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Expected layout of COVSITE, with one row per CoverIt and Site pair.
    /// </summary>
    public class COVSITE
    {
        public List<stHdrOO4Ocol> COVSITE_col { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CovSite. ** 
        /// </summary>
        public List<stHdrOO4Oindex> COVSITE_idx { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CovSite. ** 
        /// </summary>
        public stHdrOO4Otbl COVSITE_tab { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CovSite. ** 
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.COVSITE_tab;
        }


        /// <summary>
        /// Site is the only type-1 column and takes 4 bytes for precision 3 (10 to 14). The other
        /// columns take 8 bytes at precision 10.
        /// </summary>
        public COVSITE()
        {

            //                                                                       [edit tag please do not delete]
            COVSITE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1,    szName = "CoverIt",         siType = 2,	lPrec = 10,	lBegPos = 0,	lEndPos = 8,	lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2,    szName = "Site",            siType = 1,	lPrec = 3,	lBegPos = 10,	lEndPos = 14,	lMaxLen = 4 },
                new stHdrOO4Ocol() { siColId = 3,    szName = "Audit",           siType = 2,	lPrec = 10,	lBegPos = 16,	lEndPos = 24,	lMaxLen = 8 }
            };

            // The index name is spelled CONVSITE_PRIMARY, not COVSITE_PRIMARY. A comparison by
            // name would need that exact string. The key length 16 is 10 for CoverIt plus 6 for
            // Site.
            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName="COVSITE", siIdxId=1, szName="CONVSITE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=16,
                    siColIdxId= new short[] { 1,2 } }

            };

            COVSITE_idx = tblIdx;


            // lRecSize 26 is Audit's lEndPos, 24, plus 2. siPrimaryIdx 0 refers to the only index
            // in the list.
            COVSITE_tab = new stHdrOO4Otbl()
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
