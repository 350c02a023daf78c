/*
 * Sets out the LABOTRXH table as literals: five column entries and three index entries are built
 * first, then a table entry that takes both lists, which GetTableDefn returns. The last four
 * columns carry the same names and settings as LABOTRX's four columns, each placed ten bytes later
 * because LabOTrxH occupies offsets 0 to 8.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class LABOTRXH
    {

        // Columns for LABOTRXH_tab
        public List<stHdrOO4Ocol> LABOTRXH_col { get; set; }

        // Indexes for LABOTRXH_idx
        public List<stHdrOO4Oindex> LABOTRXH_idx { get; set; }

        // Table definition for LABOTRXH_tab
        public stHdrOO4Otbl LABOTRXH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRXH_tab;
        }



        public LABOTRXH() {

            // Columns follow the rule lEndPos = lBegPos + lMaxLen, with the next column starting
            // two bytes later: 0-8, 10-18, 20-28, 30-38, 40-48.
            LABOTRXH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
		        {
			        siColId = 1,
			        szName = "LabOTrxH",
			        siType = 2,
			        lPrec = 10,
			        lBegPos = 0,
			        lEndPos = 8,
			        lMaxLen = 8
		        },
		        new stHdrOO4Ocol()
		        {
			        siColId = 2,
			        szName = "LabOrder",
			        siType = 2,
			        lPrec = 10,
			        lBegPos = 10,
			        lEndPos = 18,
			        lMaxLen = 8
		        },
		        new stHdrOO4Ocol()
		        {
			        siColId = 3,
			        szName = "OrigRecNo",
			        siType = 2,
			        lPrec = 10,
			        lBegPos = 20,
			        lEndPos = 28,
			        lMaxLen = 8
		        },
		        new stHdrOO4Ocol()
		        {
			        siColId = 4,
			        szName = "Deleted",
			        siType = 2,
			        lPrec = 5,
			        lBegPos = 30,
			        lEndPos = 38,
			        lMaxLen = 8
		        },
		        new stHdrOO4Ocol()
		        {
			        siColId = 5,
			        szName = "Audit",
			        siType = 2,
			        lPrec = 10,
			        lBegPos = 40,
			        lEndPos = 48,
			        lMaxLen = 8
		        }
	        };

            List<stHdrOO4Oindex> tempLABOTRXH_idx = new List<stHdrOO4Oindex>();
	        // siColIdxId 5 is the siColId of Audit, the last column.
	        tempLABOTRXH_idx.Add(new stHdrOO4Oindex()
	        {
		        szTableName = "LABOTRXH",
		        siIdxId = 1,
		        szName = "LABOTRXH_AUDIT",
		        siPrimary = 0,
		        siUnique = 0,
		        siFldsInKey = 1,
		        lKeyLen = 10,
		        siColIdxId = new short[]
		        {
			        5,
		        }
	        });
	        // Keyed on LabOrder (siColId 2). Entries are listed in name order, with siIdxId rising
	        // from 1.
	        tempLABOTRXH_idx.Add(new stHdrOO4Oindex()
	        {
		        szTableName = "LABOTRXH",
		        siIdxId = 2,
		        szName = "LABOTRXH_LABORDER",
		        siPrimary = 0,
		        siUnique = 0,
		        siFldsInKey = 1,
		        lKeyLen = 10,
		        siColIdxId = new short[]
		        {
			        2,
		        }
	        });
	        // Primary and unique on LabOTrxH (1). It is third in the list, at zero-based position
	        // 2, matching siPrimaryIdx below.
	        tempLABOTRXH_idx.Add(new stHdrOO4Oindex()
	        {
		        szTableName = "LABOTRXH",
		        siIdxId = 3,
		        szName = "LABOTRXH_PRIMARY",
		        siPrimary = 1,
		        siUnique = 1,
		        siFldsInKey = 1,
		        lKeyLen = 10,
		        siColIdxId = new short[]
		        {
			        1,
		        }
	        });

            LABOTRXH_idx = tempLABOTRXH_idx;


	        // lRecSize 50 is Audit's lEndPos of 48 plus two. Adding a column means updating
	        // siNumCol and lRecSize; adding an index means updating siNumIdx and possibly
	        // siPrimaryIdx.
	        LABOTRXH_tab = new stHdrOO4Otbl()
	        {
		        szTableName = "LABOTRXH",
		        siNumCol = 5,
		        lRecSize = 50,
		        lBufSize = 74,
		        pColumn = LABOTRXH_col,
		        siNumIdx = 3,
		        siPrimaryIdx = 2,
		        pIndex = LABOTRXH_idx
	        };
        }
    }
}
