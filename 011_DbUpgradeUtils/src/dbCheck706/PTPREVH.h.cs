/*
 * Builds the description of the table PTPREVH in its constructor and returns it from GetTableDefn:
 * eleven columns, one primary index, and a table entry that takes both lists. Every column after
 * the first matches a PTPREV column in name, type, lPrec and lMaxLen. Each one sits ten bytes
 * later, because PtPrevH occupies 0 to 8 in front of them.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// lRecSize 109 is PTPREV's 99 plus the 10 bytes taken by the extra leading column: its 8 bytes
    /// plus the 2-byte gap before PtPrev at 10. ExamState ends at 107, and 107 + 2 = 109.
    /// </summary>
    public class PTPREVH
    {
		/// <summary>
		/// There are eleven entries, with siColId 1 as the key column. siNumCol 11 in the table
		/// entry must track this count.
		/// </summary>
		public List<stHdrOO4Ocol> PTPREVH_col { get; set; }
		/// <summary>
		/// The single primary index keys on siColId 1 with lKeyLen 10, which is the lPrec of
		/// PtPrevH.
		/// </summary>
		public List<stHdrOO4Oindex> PTPREVH_idx { get; set; }
		/// <summary>
		/// siNumIdx 1 and siPrimaryIdx 0 refer to the one-entry index list above.
		/// </summary>
		public stHdrOO4Otbl PTPREVH_tab { get; set; }
		//---------------------------------------------------------------------
		public stHdrOO4Otbl GetTableDefn()
		{
			// Returns the table entry built by the constructor, or whatever a caller has assigned
			// to PTPREVH_tab since then.
			return PTPREVH_tab;
		}
		//---------------------------------------------------------------------
		public PTPREVH()
		{
			//-- Table PTPREVH --
			PTPREVH_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{  siColId= 1,	szName    = "PtPrevH"                          ,	siType   = 2,	lPrec    = 10  ,	lBegPos  =  0 ,	lEndPos  =  8 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 2,	szName    = "PtPrev"                           ,	siType   = 2,	lPrec    = 10  ,	lBegPos  = 10 ,	lEndPos  = 18 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 3,	szName    = "Patient"                          ,	siType   = 2,	lPrec    = 10  ,	lBegPos  = 20 ,	lEndPos  = 28 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 4,	szName    = "PrevCare"                         ,	siType  = 96,	lPrec    = 6   ,	lBegPos  = 30 ,	lEndPos  = 37 ,	lMaxLen   = 7    }
			,	new stHdrOO4Ocol{  siColId= 5,	szName    = "DueDate"                          ,	siType  = 12,	lPrec    = 1   ,	lBegPos  = 39 ,	lEndPos  = 47 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 6,	szName    = "Completed"                        ,	siType   = 2,	lPrec    = 5   ,	lBegPos  = 49 ,	lEndPos  = 57 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 7,	szName    = "CompletedDate"                    ,	siType  = 12,	lPrec    = 1   ,	lBegPos  = 59 ,	lEndPos  = 67 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 8,	szName    = "CompletedAppt"                    ,	siType   = 2,	lPrec    = 10  ,	lBegPos  = 69 ,	lEndPos  = 77 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId= 9,	szName    = "Deleted"                          ,	siType   = 2,	lPrec    = 5   ,	lBegPos  = 79 ,	lEndPos  = 87 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId=10,	szName    = "Audit"                            ,	siType   = 2,	lPrec    = 10  ,	lBegPos  = 89 ,	lEndPos  = 97 ,	lMaxLen   = 8    }
			,	new stHdrOO4Ocol{  siColId=11,	szName    = "ExamState"                        ,	siType   = 2,	lPrec    = 5   ,	lBegPos  = 99 ,	lEndPos  =107 ,	lMaxLen   = 8    }
			};
			//-- Index for Table PTPREVH--
			List<stHdrOO4Oindex> lstPTPREVH_idx = new List<stHdrOO4Oindex> {
			new stHdrOO4Oindex{  szTableName="PTPREVH",	siIdxId=1,	szName   = "PTPREVH_PRIMARY"                ,	siPrimary =1 ,	siUnique =  1,	siFldsInKey= 1,	lKeyLen   = 10   ,	siColIdxId   =new short[]{1},	}
			}; PTPREVH_idx = lstPTPREVH_idx;



			//-- Table structure for PTPREVH --

			PTPREVH_tab = new stHdrOO4Otbl {  szTableName="PTPREVH",	siNumCol=  11 ,	lRecSize  =109   ,	lBufSize = 162   ,	pColumn  = PTPREVH_col,	siNumIdx =1 ,	siPrimaryIdx=0 , pIndex = PTPREVH_idx};
		}
	}
}
