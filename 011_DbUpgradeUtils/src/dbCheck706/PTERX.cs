/*
 * Builds a fixed description of the PTERX table: six column entries, one index, and a table entry
 * holding both lists. All of it is filled in by the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  //-------------------------------------------------------------
    public class PTERX
    {
        /// <summary>
        /// Columns 2 to 6 share one shape: 25 bytes from lBegPos to lEndPos, with 2 bytes before
        /// the next one starts. For example, the first runs from 10 to 35 and the next starts at
        /// 37.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTERX_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTERX_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTERX_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PTERX_tab; }
        public PTERX()
        {
            //create the list of columns
            PTERX_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            	new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "LastUpdateRx", siType = 1, lPrec = 24, lBegPos = 10, lEndPos = 35, lMaxLen = 25 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "LastUpdateMeds", siType = 1, lPrec = 24, lBegPos = 37, lEndPos = 62, lMaxLen = 25 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "LastUpdateReviews", siType = 1, lPrec = 24, lBegPos = 64, lEndPos = 89, lMaxLen = 25 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "LastUpdateAllergies", siType = 1, lPrec = 24, lBegPos = 91, lEndPos = 116, lMaxLen = 25 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "LastUpdateProblems", siType = 1, lPrec = 24, lBegPos = 118, lEndPos = 143, lMaxLen = 25 }
            };

            //define the indexes
            var locind = new List<dbCheckShared.stHdrOO4Oindex>();
			// This is the only index, unique and primary on siColId 1. lKeyLen 10 is its 8-byte
			// slot plus 2.
			locind.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PTERX", siIdxId = 1, szName = "PTERX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

			PTERX_idx = locind;

			// lRecSize 145 is the last lEndPos of 143 plus 2. siPrimaryIdx 0 points at the single
			// index entry. siNumCol 6 and siNumIdx 1 must match the lists.
			PTERX_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PTERX", siNumCol = 6, lRecSize = 145, lBufSize = 150, pColumn = PTERX_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTERX_idx };
        }
    }
}
