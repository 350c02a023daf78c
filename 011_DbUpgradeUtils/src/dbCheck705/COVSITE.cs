/*
 * Defines the COVSITE table as literals: three columns (CoverIt, Site, Audit), one primary, unique
 * index over CoverIt and Site, and a header that refers to both lists. The constructor builds them
 * in that order, and GetTableDefn returns the header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;

    public class COVSITE
    {
        /// <summary>
        /// Reassigning this list does not change COVSITE_tab.pColumn, which keeps the constructor's
        /// list.
        /// </summary>
        public List<stHdrOO4Ocol> COVSITE_col {get;set;}
        public List<stHdrOO4Oindex> COVSITE_idx {get; set;}
        /// <summary>
        /// siPrimaryIdx 0 is the position of the single index in COVSITE_idx; that index's two key
        /// columns give siFldsInKey 2.
        /// </summary>
        public stHdrOO4Otbl COVSITE_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return COVSITE_tab;
        }

        public COVSITE()
        {
        	//Set Columns Data
            this.COVSITE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                { 
                    // Site is the only type 1 column: lPrec 3 with 4 bytes, spanning 10 to 14.
                    // Audit therefore runs from 16 to 24, and lRecSize 26 adds the usual 2.
                    siColId = 1, 
                    szName = "CoverIt", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 2, 
                    szName = "Site", 
                    siType = 1, 
                    lPrec = 3, 
                    lBegPos = 10, 
                    lEndPos = 14, 
                    lMaxLen = 4 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 3, 
                    szName = "Audit", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 16, 
                    lEndPos = 24, 
                    lMaxLen = 8 
                },
            };

            //Incorporate the indexes
            this.COVSITE_idx = new List<stHdrOO4Oindex>();
			//index 1
			this.COVSITE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"COVSITE",
                siIdxId = 1,
                szName = @"CONVSITE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 16,
                siColIdxId = new short[] { 1,2 }
            });
			
            //Create the table structure
            this.COVSITE_tab = new stHdrOO4Otbl()
            {
                szTableName = "COVSITE",
                siNumCol = 3,
                lRecSize = 26,
                lBufSize = 34,
                pColumn = this.COVSITE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.COVSITE_idx
            };
        }
    }
}
