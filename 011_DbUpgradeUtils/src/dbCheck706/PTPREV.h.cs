/*
 * Holds the PTPREV table description, built in the constructor and returned by GetTableDefn. It
 * has ten column entries, one unique primary index on the first column, and a table entry that
 * carries both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Offsets follow the same chain as the other tables. PrevCare has lPrec 6 and lMaxLen 7, so it
    /// runs from 20 to 27 and DueDate begins at 29. ExamState ends at 97, so lRecSize is 99.
    /// </summary>
    public class PTPREV
    {
		/// <summary>
		/// The index's siColIdxId refers to these siColId values, 1 to 10. Renumbering a column
		/// therefore means updating any key that lists it.
		/// </summary>
		public List<stHdrOO4Ocol> PTPREV_col { get; set; }
		/// <summary>
		/// There is only one index, so siNumIdx is 1 and siPrimaryIdx 0 points at that single
		/// entry.
		/// </summary>
		public List<stHdrOO4Oindex> PTPREV_idx { get; set; }
		/// <summary>
		/// The constructor gives this entry siNumCol 10 to match the ten columns, along with both
		/// lists.
		/// </summary>
		public stHdrOO4Otbl PTPREV_tab { get; set; }
		//---------------------------------------------------------------------
		public stHdrOO4Otbl GetTableDefn()
		{
			// Returns whatever PTPREV_tab holds. After construction, that is the entry with
			// siNumCol 10 and lRecSize 99.
			return PTPREV_tab;
		}
		//---------------------------------------------------------------------
		public PTPREV()
		{
			//-- Table PTPREV --
			PTPREV_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{  siColId= 1,	szName    = "PtPrev"                           ,	siType   = 2,	lPrec    = 10  ,	lBegPos  =  0 ,	lEndPos  =  8 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 2,	szName    = "Patient"                          ,	siType   = 2,	lPrec    = 10  ,	lBegPos  = 10 ,	lEndPos  = 18 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 3,	szName    = "PrevCare"                         ,	siType  = 96,	lPrec    = 6   ,	lBegPos  = 20 ,	lEndPos  = 27 ,	lMaxLen   = 7    }
			,	new stHdrOO4Ocol{  siColId= 4,	szName    = "DueDate"                          ,	siType  = 12,	lPrec    = 1   ,	lBegPos  = 29 ,	lEndPos  = 37 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 5,	szName    = "Completed"                        ,	siType   = 2,	lPrec    = 5   ,	lBegPos  = 39 ,	lEndPos  = 47 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 6,	szName    = "CompletedDate"                    ,	siType  = 12,	lPrec    = 1   ,	lBegPos  = 49 ,	lEndPos  = 57 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 7,	szName    = "CompletedAppt"                    ,	siType   = 2,	lPrec    = 10  ,	lBegPos  = 59 ,	lEndPos  = 67 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 8,	szName    = "Deleted"                          ,	siType   = 2,	lPrec    = 5   ,	lBegPos  = 69 ,	lEndPos  = 77 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 9,	szName    = "Audit"                            ,	siType   = 2,	lPrec    = 10  ,	lBegPos  = 79 ,	lEndPos  = 87 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId=10,	szName    = "ExamState"                        ,	siType   = 2,	lPrec    = 5   ,	lBegPos  = 89 ,	lEndPos  = 97 ,	lMaxLen   = 8    }
			};
			//-- Index for Table PTPREV--
			List<stHdrOO4Oindex> lstPTPREV_idx = new List<stHdrOO4Oindex> {
			new stHdrOO4Oindex{  szTableName="PTPREV",	siIdxId=1,	szName   = "PTPREV_PRIMARY"                 ,	siPrimary =1 ,	siUnique =  1,	siFldsInKey= 1,	lKeyLen   = 10   ,	siColIdxId   =new short[]{1},	}
			}; PTPREV_idx = lstPTPREV_idx;



			//-- Table structure for PTPREV --

			PTPREV_tab = new stHdrOO4Otbl {  szTableName="PTPREV",	siNumCol=  10 ,	lRecSize  = 99   ,	lBufSize = 146   ,	pColumn  = PTPREV_col,	siNumIdx =1 ,	siPrimaryIdx=0 , pIndex = PTPREV_idx};
		}
	}
}
