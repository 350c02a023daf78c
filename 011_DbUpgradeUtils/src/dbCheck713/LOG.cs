/*
 * Describes a fifteen-column table with three indexes: a unique primary on the first column and
 * two non-unique composite ones. The constructor builds the column list, then the index list with
 * entries in siIdxId order, then a header that holds the counts, sizes and both lists.
 * GetTableDefn returns that header. The header reads the lists through this, so the assignments to
 * LOG_col and LOG_idx must come first.
 */
using System;
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;    // stHdrOO4Otbl;        

namespace DbUpgradeUtils.dbCheck713
{
    public class LOG // Table  - size=528

    {
        public List<stHdrOO4Ocol> LOG_col { get; set; }
        public List<stHdrOO4Oindex> LOG_idx { get; set; }
        public stHdrOO4Otbl LOG_tab { get; set; }

        #region without Table Class

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.LOG_tab);
        }



        public LOG()    // Constructor
        {
            // Date uses siType 12 in an 8-byte slot. Terminal and ServerHost are the wide columns,
            // with lMaxLen 129 and 256 from lPrec 128 and 255. ServerHost spans 260 to 516.
            this.LOG_col = new List<stHdrOO4Ocol>
            {
		        new stHdrOO4Ocol()
		        {
			        /* 1 */  siColId = 1, szName = "LoginHistory", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 2 */  siColId = 2, szName = "Logon", siType = 96, lPrec = 16, lBegPos = 10, lEndPos = 27, lMaxLen = 17  // (Display 17) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 3 */  siColId = 3, szName = "Action", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 4 */  siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 5 */  siColId = 5, szName = "Time", siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 6 */  siColId = 6, szName = "Terminal", siType = 1, lPrec = 128, lBegPos = 59, lEndPos = 188, lMaxLen = 129  // (Display 129) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 7 */  siColId = 7, szName = "AudSID", siType = 2, lPrec = 0, lBegPos = 190, lEndPos = 198, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 8 */  siColId = 8, szName = "User", siType = 2, lPrec = 10, lBegPos = 200, lEndPos = 208, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 9 */  siColId = 9, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 210, lEndPos = 218, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 10 */  siColId = 10, szName = "Application", siType = 2, lPrec = 5, lBegPos = 220, lEndPos = 228, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 11 */  siColId = 11, szName = "IsPINAttempt", siType = 2, lPrec = 5, lBegPos = 230, lEndPos = 238, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 12 */  siColId = 12, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 240, lEndPos = 248, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 13 */  siColId = 13, szName = "AuditStationId", siType = 2, lPrec = 10, lBegPos = 250, lEndPos = 258, lMaxLen = 8  // (Display 8) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 14 */  siColId = 14, szName = "ServerHost", siType = 1, lPrec = 255, lBegPos = 260, lEndPos = 516, lMaxLen = 256  // (Display 256) 
		        },
		        new stHdrOO4Ocol()
		        {
			        /* 15 */  siColId = 15, szName = "InstanceID", siType = 2, lPrec = 5, lBegPos = 518, lEndPos = 526, lMaxLen = 8  // (Display 8) 
		        },
             };


            List<stHdrOO4Oindex> ndx = new List<stHdrOO4Oindex>();

		    // lKeyLen 10 is LoginHistory's 8 bytes plus 2.
		    ndx.Add(
                    new stHdrOO4Oindex()
                    {
                            /* 0 */  szTableName = "LOG", siIdxId = 1, szName = "LOG_PRIMARY", 
                            siPrimary = 1, siUnique = 1, 
                            siFldsInKey = 1, lKeyLen = 10, 
                            siColIdxId = new short[] { 1 }
                   });
	
		    // Keys on Terminal, then Action, then LoginHistory, in that order. lKeyLen 151 is 129
		    // + 8 + 8 = 145, plus 2 for each of the 3 fields. It is non-unique, so many rows may
		    // share the same key values.
		    ndx.Add(
                    new stHdrOO4Oindex()
                    {
                            /* 1 */  szTableName = "LOG", siIdxId = 2, szName = "LOG_TERMINALACTION", 
                            siPrimary = 0, siUnique = 0, 
                            siFldsInKey = 3, lKeyLen = 151, 
                            siColIdxId = new short[] { 6,3,1 }
                   });
	
		    // Keys on AuditUser, siColId 12, rather than User, siColId 8. lKeyLen 20 is two 8-byte
		    // fields plus 2 each.
		    ndx.Add(
                    new stHdrOO4Oindex()
                    {
                            /* 2 */  szTableName = "LOG", siIdxId = 3, szName = "LOG_USERACTION", 
                            siPrimary = 0, siUnique = 0, 
                            siFldsInKey = 2, lKeyLen = 20, 
                            siColIdxId = new short[] { 12,3 }
                   });
	
        
            this.LOG_idx = ndx; 
        

	        // siNumIdx 3 matches the three entries added above. siPrimaryIdx 0 is the list
	        // position of LOG_PRIMARY, whose siIdxId is 1. lRecSize 528 is InstanceID's lEndPos
	        // 526 plus 2.
	        this.LOG_tab = new stHdrOO4Otbl()
	        {
		        /* 12 */ szTableName = "LOG", siNumCol = 15, lRecSize = 528, lBufSize = 586, 
		        pColumn = this.LOG_col,
		        siNumIdx = 3, siPrimaryIdx = 0, pIndex = this.LOG_idx
	        };

        }      // ctor

        #endregion


    }      // LOG
}
