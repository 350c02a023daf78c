/*
 * Builds a fixed description of the PTEMPLOY table: thirteen column entries with byte positions
 * and lengths, four index entries that name their columns by siColId, and a table entry that
 * counts both and holds both lists. Everything is set in the constructor and read back through
 * GetTableDefn. The table entry shares the list objects held by the _col and _idx properties, so
 * adding to either list changes what the table entry sees.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  //-------------------------------------------------------------
    public class PTEMPLOY
    {
        /// <summary>
        /// Each column starts 2 past the previous lEndPos, and lMaxLen is lEndPos minus lBegPos.
        /// For example, Occupation runs from 57 to 88, giving 31.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTEMPLOY_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTEMPLOY_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTEMPLOY_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PTEMPLOY_tab; }
        public PTEMPLOY()
        {
            //create the list of columns
            PTEMPLOY_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            	new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Employer", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Primary", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Area", siType = 96, lPrec = 4, lBegPos = 30, lEndPos = 35, lMaxLen = 5 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Tel", siType = 96, lPrec = 8, lBegPos = 37, lEndPos = 46, lMaxLen = 9 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 48, lEndPos = 55, lMaxLen = 7 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Occupation", siType = 96, lPrec = 30, lBegPos = 57, lEndPos = 88, lMaxLen = 31 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Date", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Time", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "User", siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 140, lEndPos = 148, lMaxLen = 8 }
            };

            //define the indexes
            var locind = new List<dbCheckShared.stHdrOO4Oindex>();
			// Non-unique key on siColId 2 alone. lKeyLen 10 is its 8-byte slot plus 2.
			locind.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PTEMPLOY", siIdxId = 1, szName = "PTEMPLOY_EMPLOYER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
			// Non-unique key on siColId 1 alone. This gives each of columns 1 and 2 an index of
			// its own, besides the pair below.
			locind.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PTEMPLOY", siIdxId = 2, szName = "PTEMPLOY_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			// The unique primary index covers siColId 1 and 2, so lKeyLen is 10 + 10 = 20. It is
			// the third entry, which is why siPrimaryIdx below is 2 even though its siIdxId is 3.
			locind.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PTEMPLOY", siIdxId = 3, szName = "PTEMPLOY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
			// Non-unique key on siColId 1 and then 3. It shares its first column with the primary
			// key.
			locind.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PTEMPLOY", siIdxId = 4, szName = "PTEMPLOY_PRIMARYFLAGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 } });

			// This must come before the table entry is built, or pIndex would receive null.
			PTEMPLOY_idx = locind;

			// siNumCol 13 and siNumIdx 4 must track the list counts. lRecSize 150 is the last
			// lEndPos of 148 plus 2.
			PTEMPLOY_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PTEMPLOY", siNumCol = 13, lRecSize = 150, lBufSize = 202, pColumn = PTEMPLOY_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = PTEMPLOY_idx };
        }
    }
}
