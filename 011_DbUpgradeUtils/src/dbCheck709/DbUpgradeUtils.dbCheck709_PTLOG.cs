/*
 * Builds the literal schema description of PTLOG, a five-column table whose primary key combines
 * all five columns, plus its two indexes and the header that joins them. The constructor fills the
 * columns, then the indexes, then the header, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;

namespace DbUpgradeUtils.dbCheck709
{
	public class PTLOG
	{
		public List<stHdrOO4Ocol> PTLOG_col {get; set;}
		public List<stHdrOO4Oindex> PTLOG_idx {get; set;}
		public stHdrOO4Otbl PTLOG_tab {get; set;}
		public stHdrOO4Otbl GetTableDefn() { return PTLOG_tab;}
		public PTLOG()
		{
			PTLOG_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol {
					// Every column takes an 8-byte slot with a 2-byte gap, so the starts run 0,
					// 10, 20, 30 and 40.
					siColId      = 1,//ID
					szName       = "Patient",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 0,
					lEndPos      = 8,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 2,//ID
					szName       = "Date",//Name
					siType       = 12,
					lPrec        = 1,
					lBegPos      = 10,
					lEndPos      = 18,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 3,//ID
					szName       = "User",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 20,
					lEndPos      = 28,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 4,//ID
					szName       = "StationId",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 30,
					lEndPos      = 38,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 5,//ID
					szName       = "ModuleID",//Name
					siType       = 2,
					lPrec        = 5,
					lBegPos      = 40,
					lEndPos      = 48,
					lMaxLen      = 8
				}
			};
			PTLOG_idx = new List<stHdrOO4Oindex>{
				new stHdrOO4Oindex {
				// The primary index spans all five columns in table order, with lKeyLen 50 = 5 ×
				// 10. PTLOG_USERKEY lists User (3) ahead of Date (2), the reverse of their table
				// order.
				szTableName       = "PTLOG",
				siIdxId           = 1,
				szName            = "PTLOG_PRIMARY",//Name 
				siPrimary         = 1, 
				siUnique          = 1, 
				siFldsInKey       = 5,
				lKeyLen           = 50,
          siColIdxId = new Int16[] { 1,2,3,4,5 }
        },
				new stHdrOO4Oindex {
					szTableName       = "PTLOG",
					siIdxId           = 2,
					szName            = "PTLOG_USERKEY",//Name 
					siPrimary         = 0, 
					siUnique          = 0, 
					siFldsInKey       = 2,
					lKeyLen           = 20,
          siColIdxId = new Int16[] { 3,2 }
        }
			};
			// lRecSize 50 is the last lEndPos, 48, plus 2, and lBufSize is 24 larger. siPrimaryIdx
			// 0 selects PTLOG_PRIMARY, the first index entry.
			PTLOG_tab = new stHdrOO4Otbl
			{
				szTableName = "PTLOG",//Table Name
				siNumCol    = 5,//Number of columns
				lRecSize    = 50,
				lBufSize    = 74,
				pColumn     = PTLOG_col, 
				siNumIdx    = 2,
				siPrimaryIdx = 0, 
				pIndex      = PTLOG_idx
			};
		}
	}
}
