using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

//   This class has been designed to work with Oodbii v1.04.
//   Oodbii does NOT asignee default values.  It REQUIRES data to be initilized.

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Expected layout of COVSITEH. It holds the same CoverIt and Site pair as COVSITE, but rows
    /// are keyed by their own CovSiteH id, so the same pair can appear many times.
    /// </summary>
    public class COVSITEH
    {
        public List<stHdrOO4Ocol> COVSITEH_col { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CovSiteH. ** 
        /// </summary>
        public List<stHdrOO4Oindex> COVSITEH_idx { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CovSiteH. ** 
        /// </summary>
        public stHdrOO4Otbl COVSITEH_tab { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CovSiteH. ** 
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.COVSITEH_tab;
        }


        /// <summary>
        /// Adding the leading CovSiteH column shifts every COVSITE offset by 10. For example, Site
        /// moves from 10 to 20.
        /// </summary>
        public COVSITEH()
        {

            //                                                                       [edit tag please do not delete]
            COVSITEH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1,    szName = "CovSiteH",        siType = 2,	lPrec = 10,	lBegPos = 0,	lEndPos = 8,	lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2,    szName = "CoverIt",         siType = 2,	lPrec = 10,	lBegPos = 10,	lEndPos = 18,	lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3,    szName = "Site",            siType = 1,	lPrec = 3,	lBegPos = 20,	lEndPos = 24,	lMaxLen = 4 },
                new stHdrOO4Ocol() { siColId = 4,    szName = "Audit",           siType = 2,	lPrec = 10,	lBegPos = 26,	lEndPos = 34,	lMaxLen = 8 }
            };

            // Only CovSiteH is keyed, so nothing here enforces uniqueness of the CoverIt and Site
            // pair.
            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName="COVSITEH", siIdxId=1, szName="COVSITEH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
                    siColIdxId= new short[] { 1 } }

            };

            COVSITEH_idx = tblIdx;


            // lRecSize 36 is Audit's lEndPos, 34, plus 2. With a single index, siPrimaryIdx must
            // be 0.
            COVSITEH_tab = new stHdrOO4Otbl()
            {
                szTableName = "COVSITEH",
                siNumCol = 4,
                lRecSize = 36,
                lBufSize = 50,
                pColumn = COVSITEH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COVSITEH_idx
            };
        }
    }


}
