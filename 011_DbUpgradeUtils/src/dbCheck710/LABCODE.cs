/*
 * Defines the LABCODE table layout as twenty columns, one primary index on the LabCode column, and
 * a header that GetTableDefn returns. The constructor builds both lists before the header, so
 * pColumn and pIndex receive them rather than null. The header then shares those list objects with
 * LABCODE_col and LABCODE_idx. Replacing a property later through its public setter leaves the
 * header still referring to the old list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class LABCODE
    {
	    public List<stHdrOO4Ocol> LABCODE_col { get; set; }
	    public List<stHdrOO4Oindex> LABCODE_idx { get; set; }
	    public stHdrOO4Otbl LABCODE_tab { get; set; }
	    public stHdrOO4Otbl GetTableDefn()
	    {
		    return LABCODE_tab;
	    }

	    public LABCODE()
	    {
		    // Offsets run contiguously with one spare byte between columns: Name ends at 60 and
		    // Address1 begins at 62. The Note column, siType 1 with lPrec 4000, takes 228..4229,
		    // so every column after it begins above 4230.
		    LABCODE_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "LabCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Name", siType = 96, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 62, lEndPos = 93, lMaxLen = 31 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 95, lEndPos = 126, lMaxLen = 31 },
                new stHdrOO4Ocol{ siColId = 5, szName = "City", siType = 96, lPrec = 24, lBegPos = 128, lEndPos = 153, lMaxLen = 25 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Province", siType = 96, lPrec = 6, lBegPos = 155, lEndPos = 162, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 7, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 164, lEndPos = 180, lMaxLen = 16 },
                new stHdrOO4Ocol{ siColId = 8, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 182, lEndPos = 198, lMaxLen = 16 },
                new stHdrOO4Ocol{ siColId = 9, szName = "Area", siType = 96, lPrec = 4, lBegPos = 200, lEndPos = 205, lMaxLen = 5 },
                new stHdrOO4Ocol{ siColId = 10, szName = "Phone", siType = 96, lPrec = 8, lBegPos = 207, lEndPos = 216, lMaxLen = 9 },
                new stHdrOO4Ocol{ siColId = 11, szName = "IsInternal", siType = 2, lPrec = 5, lBegPos = 218, lEndPos = 226, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 12, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 228, lEndPos = 4229, lMaxLen = 4001 },
                new stHdrOO4Ocol{ siColId = 13, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 4231, lEndPos = 4239, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 14, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 4241, lEndPos = 4249, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 15, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 4251, lEndPos = 4259, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 16, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 4261, lEndPos = 4269, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 17, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 4271, lEndPos = 4279, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 18, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 4281, lEndPos = 4289, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 19, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 4291, lEndPos = 4299, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 20, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 4301, lEndPos = 4309, lMaxLen = 8 }
            };
		    // lKeyLen 9 matches the LabCode slot, which is lMaxLen 7 plus 2. siColIdxId refers to
		    // columns by their siColId, so 1 means LabCode, not the list position.
		    LABCODE_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex{ szTableName = "LABCODE", siIdxId = 1, szName = "LABCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };
		    // siNumCol 20 equals the number of entries in LABCODE_col. lRecSize 4311 is the last
		    // lEndPos, Inactive's 4309, plus 2. lBufSize 4378 is a separate figure and is not
		    // computed from the columns here.
		    LABCODE_tab = new stHdrOO4Otbl
		    {
			    szTableName = "LABCODE", siNumCol = 20, lRecSize = 4311, lBufSize = 4378, pColumn = LABCODE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LABCODE_idx
		    };

	    }
    }
}
