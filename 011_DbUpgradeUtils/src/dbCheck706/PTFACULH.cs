/*
 * Builds a fixed description of the PTFACULH table: eight column entries, two index entries, and a
 * table entry that counts and holds both lists. The constructor sets everything, and GetTableDefn
 * returns the table entry, whose lists are the same objects as the _col and _idx properties.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  //-------------------------------------------------------------
    public class PTFACULH
    {
        /// <summary>
        /// Columns 2 to 8 repeat PTFACUL's seven columns in the same order. Each is shifted 10
        /// bytes right by the leading PtFaculH column, so PtFacul starts at 10 instead of 0.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTFACULH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTFACULH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTFACULH_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PTFACULH_tab; }
        public PTFACULH()
        {
            //create the list of columns
            PTFACULH_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PtFaculH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            	new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "PtFacul", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Faculty", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 40, lEndPos = 56, lMaxLen = 16 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 68, lEndPos = 76, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8 }
            };

            //define the indexes
            var locind = new List<dbCheckShared.stHdrOO4Oindex>();
			// Unique primary index on siColId 1, the first entry, which matches siPrimaryIdx 0
			// below. lKeyLen is 8 + 2.
			locind.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PTFACULH", siIdxId = 1, szName = "PTFACULH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			// Non-unique key on siColId 2, the PtFacul column.
			locind.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PTFACULH", siIdxId = 2, szName = "PTFACULH_PTFACULKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

			// This must be assigned before the table entry below reads it for pIndex.
			PTFACULH_idx = locind;

			// lRecSize 88 is the last lEndPos of 86 plus 2. siNumCol 8 and siNumIdx 2 must track
			// the lists.
			PTFACULH_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PTFACULH", siNumCol = 8, lRecSize = 88, lBufSize = 122, pColumn = PTFACULH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTFACULH_idx };
        }
    }
}
