/*
 * Holds a fixed layout for the FAPTWATCH table. The constructor fills a column list and an index
 * list, then builds a table header that refers to both, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class FAPTWATCH
    {

	    public List<stHdrOO4Ocol> FAPTWATCH_col { get; set; }
	    public List<stHdrOO4Oindex> FAPTWATCH_idx { get; set; }
	    public stHdrOO4Otbl FAPTWATCH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FAPTWATCH_tab;
        }

        public FAPTWATCH()
        {
            // Each column starts two past the previous end, so Appointment starts at 8 + 2 = 10,
            // and all four have width 8.
            FAPTWATCH_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId =  1, 	szName = "Id", 	siType =  2,	lPrec = 10, 	lBegPos = 0, 	lEndPos =   8,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  2, 	szName = "Appointment", 	siType =  2,	lPrec = 10, 	lBegPos = 10, 	lEndPos =  18,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  3, 	szName = "Instructor", 	siType =  2,	lPrec = 10, 	lBegPos = 20, 	lEndPos =  28,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  4, 	szName = "Date", 	siType = 12,	lPrec =  1, 	lBegPos = 30, 	lEndPos =  38,	lMaxLen =   8},
            };
		    // Key length adds each key column's width plus 2, so FAPTWATCH_USER on columns 3 and 4
		    // gives 10 + 10 = 20.
		    FAPTWATCH_idx = new List<stHdrOO4Oindex>()  {
				new stHdrOO4Oindex() { szTableName = "FAPTWATCH", siIdxId = 1, szName = "FAPTWATCH_PK", 	siPrimary = 1,	siUnique =  1, 	siFldsInKey = 1,	lKeyLen = 10, 	 siColIdxId = new short[] {  1}},
				new stHdrOO4Oindex() { szTableName = "FAPTWATCH", siIdxId = 2, szName = "FAPTWATCH_USER", 	siPrimary = 0,	siUnique =  0, 	siFldsInKey = 2,	lKeyLen = 20, 	 siColIdxId = new short[] {  3,   4}}
            };
            // This must come after both lists are set, since it reads them. lRecSize 40 is the
            // last end, 38, plus 2.
            FAPTWATCH_tab = new stHdrOO4Otbl { szTableName = "FAPTWATCH", 	siNumCol =  4, 	lRecSize = 40, 	lBufSize = 58, 	 pColumn = FAPTWATCH_col, siNumIdx = 2, 	siPrimaryIdx =  0, 	 pIndex = FAPTWATCH_idx };
        }
    }
}
