/*
 * Describes the DTXOPT table: eleven columns, a non-unique index, a primary index and a header
 * that refers to both lists. The constructor builds everything, and GetTableDefn returns the
 * header, which shares its lists with DTXOPT_col and DTXOPT_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DTXOPT
    {

        #region no need to change when new fields added
        public List<stHdrOO4Ocol> DTXOPT_col { get; set; }
		public List<stHdrOO4Oindex> DTXOPT_idx { get; set; }
		public stHdrOO4Otbl DTXOPT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
            return DTXOPT_tab;
		}
		#endregion no need to change when new fields added

		#region MAINTAIN IS EXCEL spreadsheet
		public DTXOPT()
		{
			// Cost and InsCost have lPrec 0, but as type 2 they are still 8 wide. Description is
			// type 1 with lPrec 60, so it is 61 wide (90 to 151), and AppNA then starts at 151 + 2
			// = 153.
			DTXOPT_col = new List<stHdrOO4Ocol>
            {
			new stHdrOO4Ocol() { siColId= 1, szName = "Option", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 2, szName = "Complaint", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 3, szName = "Consultant", siType= 2, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 4, szName = "Instructor", siType= 2, lPrec= 5, lBegPos= 30, lEndPos= 38, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 5, szName = "Cost", siType= 2, lPrec= 0, lBegPos= 40, lEndPos= 48, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 6, szName = "Date", siType= 12, lPrec= 1, lBegPos= 50, lEndPos= 58, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 7, szName = "InsCost", siType= 2, lPrec= 0, lBegPos= 60, lEndPos= 68, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 8, szName = "InstructorId", siType= 2, lPrec= 10, lBegPos= 70, lEndPos= 78, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 9, szName = "InstructorApproveDate", siType= 12, lPrec= 1, lBegPos= 80, lEndPos= 88, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 10, szName = "Description", siType= 1, lPrec= 60, lBegPos= 90, lEndPos= 151, lMaxLen= 61 },
			new stHdrOO4Ocol() { siColId= 11, szName = "AppNA", siType= 2, lPrec= 5, lBegPos= 153, lEndPos= 161, lMaxLen= 8 },
			};

            List<stHdrOO4Oindex> locIdx = new List<stHdrOO4Oindex>();
    	    // DTXOPT_COMPLAINT keys on column 2 (Complaint) and allows duplicates. DTXOPT_PRIMARY
    	    // keys on column 1 (Option). Both keys are 8 + 2 = 10 long.
    	    locIdx.Add(new stHdrOO4Oindex() { szTableName = "DTXOPT", siIdxId = 1, szName = "DTXOPT_COMPLAINT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }});
			locIdx.Add(new stHdrOO4Oindex() { szTableName = "DTXOPT", siIdxId = 2, szName = "DTXOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }});
            DTXOPT_idx = locIdx;

			// siPrimaryIdx is 1 because DTXOPT_PRIMARY is the second list entry. lRecSize is
			// AppNA's end plus 2 (161 + 2 = 163). siNumCol 11 and siNumIdx 2 must be changed by
			// hand whenever the lists change.
			DTXOPT_tab = new stHdrOO4Otbl() { szTableName = "DTXOPT", siNumCol= 11, lRecSize= 163, lBufSize= 218, pColumn= DTXOPT_col, siNumIdx= 2, siPrimaryIdx= 1, pIndex= DTXOPT_idx };
		}
		#endregion MAINTAIN IS EXCEL spreadsheet
	}
}
