/*
 * Builds a fixed description of the PTFACUL table: seven column entries, two index entries, and a
 * table entry that counts and holds both lists. The constructor fills all of it in, and
 * GetTableDefn hands back the table entry, which shares its list objects with the _col and _idx
 * properties.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  //-------------------------------------------------------------
    public class PTFACUL
    {
        /// <summary>
        /// The Discipline column takes 16 bytes, from 30 to 46. Every other column here takes 8,
        /// and each column starts 2 bytes past the previous lEndPos.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTFACUL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTFACUL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTFACUL_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PTFACUL_tab; }
        public PTFACUL()
        {
            //create the list of columns
            PTFACUL_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PtFacul", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            	new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Faculty", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 30, lEndPos = 46, lMaxLen = 16 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 48, lEndPos = 56, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 }
            };

            //define the indexes
            var locind = new List<dbCheckShared.stHdrOO4Oindex>();
			// Non-unique key on siColId 2, 3 and 4. lKeyLen 38 is each key column's slot plus 2:
			// 10 + 10 + 18.
			locind.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PTFACUL", siIdxId = 1, szName = "PTFACUL_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 38, siColIdxId = new short[] { 2, 3, 4 } });
			// The unique primary index on siColId 1 is the second entry, so siPrimaryIdx below is
			// 1.
			locind.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PTFACUL", siIdxId = 2, szName = "PTFACUL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

			// This must be set before the table entry copies it into pIndex.
			PTFACUL_idx = locind;

			// lRecSize 78 is the last lEndPos of 76 plus 2. siNumCol 7 and siNumIdx 2 must match
			// the list counts.
			PTFACUL_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PTFACUL", siNumCol = 7, lRecSize = 78, lBufSize = 106, pColumn = PTFACUL_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTFACUL_idx };
        }
    }
}
