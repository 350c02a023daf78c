/*
 * Builds the in-memory schema for the APPTIND table: six packed column definitions, one primary
 * index on column 1, and a header whose pColumn and pIndex are set from those lists. GetTableDefn
 * returns that header. The header's lRecSize of 125 is the last column's lEndPos (123) plus 2.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// stHdrOO4Otbl APPTIND_tab
// stHdrOO4Ocol APPTIND_col[6]
// stHdrOO4Oindex APPTIND_idx[1]

namespace DbUpgradeUtils.dbCheck713
{
    public class APPTIND
    {
        public List<stHdrOO4Ocol> APPTIND_col { get; set; }

        public List<stHdrOO4Oindex> APPTIND_idx { get; set; }

        public stHdrOO4Otbl APPTIND_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTIND_tab;
        }

        /// <summary>
        /// Columns are built first, then the index, then the header, because the header reads both
        /// lists. Description (30 giving 31) and FunctionName (50 giving 51) follow lMaxLen = lPrec
        /// + 1.
        /// </summary>
        public APPTIND()
        {
			APPTIND_col = new List<stHdrOO4Ocol>() {

		new stHdrOO4Ocol()
		{
		siColId = 1,
		szName = "ApptInd",
		siType = 96,
		lPrec = 6,
		lBegPos = 0,
		lEndPos = 7,
		lMaxLen = 7
		},

		new stHdrOO4Ocol()
		{
		siColId = 2,
		szName = "Description",
		siType = 1,
		lPrec = 30,
		lBegPos = 9,
		lEndPos = 40,
		lMaxLen = 31
		},

		new stHdrOO4Ocol()
		{
		siColId = 3,
		szName = "FunctionName",
		siType = 1,
		lPrec = 50,
		lBegPos = 42,
		lEndPos = 93,
		lMaxLen = 51
		},

		new stHdrOO4Ocol()
		{
		siColId = 4,
		szName = "Color",
		siType = 2,
		lPrec = 10,
		lBegPos = 95,
		lEndPos = 103,
		lMaxLen = 8
		},

		new stHdrOO4Ocol()
		{
		siColId = 5,
		szName = "ForTodayOnly",
		siType = 2,
		lPrec = 5,
		lBegPos = 105,
		lEndPos = 113,
		lMaxLen = 8
		},

		new stHdrOO4Ocol()
		{
		siColId = 6,
		szName = "Active",
		siType = 2,
		lPrec = 5,
		lBegPos = 115,
		lEndPos = 123,
		lMaxLen = 8
		}

			};

			List<stHdrOO4Oindex> tempAPPTIND_idx = new List<stHdrOO4Oindex>();
		// lKeyLen 9 is ApptInd's lMaxLen 7 plus 2. siColIdxId {1} names that column by siColId.
		tempAPPTIND_idx.Add(new stHdrOO4Oindex()
		{
		szTableName = "APPTIND",
		siIdxId = 1,
		szName = "APPTIND_PRIMARY",
		siPrimary = 1,
		siUnique = 1,
		siFldsInKey = 1,
		lKeyLen = 9,
		siColIdxId = new short[]{1}
		});


			APPTIND_idx = tempAPPTIND_idx;

			// siNumCol 6 and siNumIdx 1 are literals that must match the lists by hand.
			// siPrimaryIdx 0 is the position of the single index.
			APPTIND_tab = new stHdrOO4Otbl()
			{
				szTableName = "APPTIND",
				siNumCol = 6,
				lRecSize = 125,
				lBufSize = 146,
				pColumn = APPTIND_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = APPTIND_idx
			};
		}
	}

}
