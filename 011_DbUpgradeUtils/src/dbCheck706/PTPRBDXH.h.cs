/*
 * Builds a fixed description of the table PTPRBDXH in the constructor and returns it from
 * GetTableDefn. The description has five column entries, two index entries, and a table entry that
 * is handed both lists. Every value is a literal, so the counts, offsets and key lengths have to
 * be kept consistent with one another by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Each column starts at lBegPos and ends at lBegPos plus lMaxLen, and the next column starts
    /// two bytes past that end. Here that gives 0 to 8, then 10 to 18, and so on up to 40 to 48, so
    /// lRecSize is 48 + 2 = 50.
    /// </summary>
    public class PTPRBDXH
    {
		/// <summary>
		/// There are five entries, with siColId running from 1 to 5 in list order. The table
		/// entry's siNumCol is 5 and must change whenever a column is added or removed.
		/// </summary>
		public List<stHdrOO4Ocol> PTPRBDXH_col { get; set; }
		/// <summary>
		/// The second index keys on siColId 3 and then 2, so its key is TxPDx followed by PtPrb.
		/// Both have lPrec 10, which matches its lKeyLen of 20.
		/// </summary>
		public List<stHdrOO4Oindex> PTPRBDXH_idx { get; set; }
		/// <summary>
		/// The constructor gives this entry the two lists, and siPrimaryIdx 0 is the list position
		/// of PTPRBDXH_PRIMARY, the only entry with siPrimary = 1.
		/// </summary>
		public stHdrOO4Otbl PTPRBDXH_tab { get; set; }
		//---------------------------------------------------------------------
		public stHdrOO4Otbl GetTableDefn()
		{
			// Returns the entry built in the constructor, unless a caller has since assigned the
			// property. Assigning new lists to PTPRBDXH_col or PTPRBDXH_idx afterwards does not
			// change which lists this entry was given.
			return PTPRBDXH_tab;
		}
		//---------------------------------------------------------------------
		public PTPRBDXH()
		{
			//-- Table PTPRBDXH --
			PTPRBDXH_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{  siColId= 1,	szName    = "PtPrbDxH"                         ,	siType   = 2,	lPrec    = 10  ,	lBegPos  =  0 ,	lEndPos  =  8 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 2,	szName    = "PtPrb"                            ,	siType   = 2,	lPrec    = 10  ,	lBegPos  = 10 ,	lEndPos  = 18 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 3,	szName    = "TxPDx"                            ,	siType   = 2,	lPrec    = 10  ,	lBegPos  = 20 ,	lEndPos  = 28 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 4,	szName    = "Deleted"                          ,	siType   = 2,	lPrec    = 5   ,	lBegPos  = 30 ,	lEndPos  = 38 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 5,	szName    = "Audit"                            ,	siType   = 2,	lPrec    = 10  ,	lBegPos  = 40 ,	lEndPos  = 48 ,	lMaxLen   = 8    }
			};
			//-- Index for Table PTPRBDXH--
			List<stHdrOO4Oindex> lstPTPRBDXH_idx = new List<stHdrOO4Oindex> {
			new stHdrOO4Oindex{  szTableName="PTPRBDXH",	siIdxId=1,	szName   = "PTPRBDXH_PRIMARY"               ,	siPrimary =1 ,	siUnique =  1,	siFldsInKey= 1,	lKeyLen   = 10   ,	siColIdxId   =new short[]{1},	}
			,new stHdrOO4Oindex{  szTableName="PTPRBDXH",	siIdxId=2,	szName   = "PTPRBDXH_PTPRBDX"               ,	siPrimary =0 ,	siUnique =  0,	siFldsInKey= 2,	lKeyLen   = 20   ,	siColIdxId   =new short[]{3,2},	}
			}; PTPRBDXH_idx = lstPTPRBDXH_idx;



			//-- Table structure for PTPRBDXH --

			PTPRBDXH_tab = new stHdrOO4Otbl {  szTableName="PTPRBDXH",	siNumCol=   5 ,	lRecSize  = 50   ,	lBufSize = 74    ,	pColumn  = PTPRBDXH_col,	siNumIdx =2 ,	siPrimaryIdx=0 , pIndex = PTPRBDXH_idx};
		}
	}
}
