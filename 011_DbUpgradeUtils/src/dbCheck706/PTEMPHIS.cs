/*
 * Builds a fixed description of the PTEMPHIS table: fifteen column entries with byte positions and
 * lengths, two index entries that name their columns by siColId, and a table entry that counts
 * both and holds both lists. The constructor fills in everything, so GetTableDefn returns a
 * complete entry on any instance. The table entry refers to the same list objects as the _col and
 * _idx properties, so changes made to those lists also show through it.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  //-------------------------------------------------------------
    public class PTEMPHIS
    {
        /// <summary>
        /// Columns are kept in siColId order. Each lBegPos is the previous lEndPos plus 2, and
        /// lMaxLen is lEndPos minus lBegPos. For example, Tel runs from 57 to 66, giving 9.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTEMPHIS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTEMPHIS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTEMPHIS_tab { get; set; }
        /// <summary>
        /// Returns whatever PTEMPHIS_tab holds, which is the constructor's entry unless the
        /// property is set again later.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PTEMPHIS_tab; }
        public PTEMPHIS()
        {
            //create the list of columns
            PTEMPHIS_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PtEmpHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            	new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Employer", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Primary", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Area", siType = 96, lPrec = 4, lBegPos = 50, lEndPos = 55, lMaxLen = 5 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Tel", siType = 96, lPrec = 8, lBegPos = 57, lEndPos = 66, lMaxLen = 9 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 68, lEndPos = 75, lMaxLen = 7 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Occupation", siType = 96, lPrec = 30, lBegPos = 77, lEndPos = 108, lMaxLen = 31 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Date", siType = 12, lPrec = 1, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "Time", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "User", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 160, lEndPos = 168, lMaxLen = 8 }
            };

            //define the indexes
            var locind = new List<dbCheckShared.stHdrOO4Oindex>();
			// Unique primary index on siColId 1. Its lKeyLen of 10 is that column's 8-byte slot
			// plus 2.
			locind.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PTEMPHIS", siIdxId = 1, szName = "PTEMPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			// Non-unique key on siColId 3 and then 4. siFldsInKey must equal the array length, and
			// lKeyLen is 10 + 10.
			locind.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PTEMPHIS", siIdxId = 2, szName = "PTEMPHIS_PTEMPLOYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 4 } });

			// This must be set before the table entry below copies the reference into pIndex;
			// otherwise pIndex would be null.
			PTEMPHIS_idx = locind;

			// siNumCol 15 and siNumIdx 2 must match the list counts. lRecSize 170 is the last
			// lEndPos of 168 plus 2. siPrimaryIdx 0 is the zero-based list position of
			// PTEMPHIS_PRIMARY, not its siIdxId.
			PTEMPHIS_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PTEMPHIS", siNumCol = 15, lRecSize = 170, lBufSize = 234, pColumn = PTEMPHIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTEMPHIS_idx };
        }
    }
}
