/*
 * Defines the COVSITEH table as literals: COVSITE's three columns moved 10 bytes later behind a
 * new first column, CovSiteH, one primary, unique index on that column alone, and a header
 * referring to both lists. GetTableDefn returns the header, which shares those lists by reference.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;

    public class COVSITEH
    {
        public List<stHdrOO4Ocol> COVSITEH_col {get;set;}
        public List<stHdrOO4Oindex> COVSITEH_idx {get; set;}
        /// <summary>
        /// siPrimaryIdx 0 names the only entry in COVSITEH_idx. Unlike COVSITE, the key is the
        /// single CovSiteH column, so neither CoverIt nor Site is indexed here.
        /// </summary>
        public stHdrOO4Otbl COVSITEH_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return COVSITEH_tab;
        }

        /// <summary>
        /// Builds the columns, then the index, then the header, which reads both lists and would
        /// hold nulls if built first. Its lRecSize of 36 is the last column's lEndPos of 34 plus 2,
        /// ten more than COVSITE's 26.
        /// </summary>
        public COVSITEH()
        {
        	//Set Columns Data
            this.COVSITEH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                { 
                    // Columns keep the two-byte gap: CovSiteH from 0 to 8, CoverIt from 10 to 18,
                    // Site (type 1, 4 bytes) from 20 to 24, and Audit from 26 to 34.
                    siColId = 1, 
                    szName = "CovSiteH", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 2, 
                    szName = "CoverIt", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 10, 
                    lEndPos = 18, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 3, 
                    szName = "Site", 
                    siType = 1, 
                    lPrec = 3, 
                    lBegPos = 20, 
                    lEndPos = 24, 
                    lMaxLen = 4 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 4, 
                    szName = "Audit", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 26, 
                    lEndPos = 34, 
                    lMaxLen = 8 
                },
            };

            //Incorporate the indexes
            this.COVSITEH_idx = new List<stHdrOO4Oindex>();
			//index 1
			this.COVSITEH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"COVSITEH",
                siIdxId = 1,
                szName = @"COVSITEH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
			
            //Create the table structure
            this.COVSITEH_tab = new stHdrOO4Otbl()
            {
                szTableName = "COVSITEH",
                siNumCol = 4,
                lRecSize = 36,
                lBufSize = 50,
                pColumn = this.COVSITEH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.COVSITEH_idx
            };
        }
    }
}
