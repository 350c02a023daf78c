/*
 * Builds a fixed description of the ILOG table: seven column entries laid out back to back in a
 * record, one unique primary index on the first column, and a table header that GetTableDefn
 * returns. The header's counts and sizes are literals kept in step with the lists by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class ILOG
    {
        
        public List<stHdrOO4Ocol> ILOG_col 
        { 
			get;
            set;
        }
        public List<stHdrOO4Oindex> ILOG_idx 
        { 
			get;
            set;
        }
		public stHdrOO4Otbl ILOG_tab
		{ 
			get;
            set;
        }
		
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ILOG_tab;
        }

        public ILOG()
        {
            // For the columns with siType 1, lMaxLen is lPrec plus 1, so UserName with lPrec 100
            // takes 101 bytes, from 10 to 111, and Action starts two bytes later at 113.
            this.ILOG_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol() {siColId = 1, szName = "iLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "UserName", siType = 1, lPrec = 100, lBegPos = 10, lEndPos = 111, lMaxLen = 101},
                new stHdrOO4Ocol() {siColId = 3, szName = "Action", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 123, lEndPos = 131, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 5, szName = "Time", siType = 2, lPrec = 10, lBegPos = 133, lEndPos = 141, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 6, szName = "Terminal", siType = 1, lPrec = 128, lBegPos = 143, lEndPos = 272, lMaxLen = 129},
                new stHdrOO4Ocol() {siColId = 7, szName = "iUser", siType = 2, lPrec = 10, lBegPos = 274, lEndPos = 282, lMaxLen = 8}};

            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();

            lidx.Add(new stHdrOO4Oindex() {
                szTableName = "ILOG",
                siIdxId = 1,
                szName = "ILOG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}});
      		this.ILOG_idx = lidx;

            // lRecSize 284 is iUser's lEndPos of 282 plus 2, and siPrimaryIdx 0 is the position of
            // ILOG_PRIMARY in the single-entry index list.
            this.ILOG_tab = new stHdrOO4Otbl(){ 
				szTableName = "ILOG", 
				siNumCol = 7, 
				lRecSize = 284, 
				lBufSize = 306, 
				pColumn = this.ILOG_col, 
				siNumIdx = 1, 
				siPrimaryIdx = 0, 
				pIndex = this.ILOG_idx} ;
    	}
    }    
}
