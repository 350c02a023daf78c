/*
 * Builds a fixed in-memory description of the DRUGREAC table. It holds nine columns with type
 * codes and byte offsets, four indexes that refer to columns by id, and a table header that ties
 * both lists together. The constructor fills everything, so an instance is complete once created
 * and GetTableDefn only hands back the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DRUGREAC
    {

        #region no need to change when new fields added
        public List<stHdrOO4Ocol> DRUGREAC_col { get; set; }
		public List<stHdrOO4Oindex> DRUGREAC_idx { get; set; }
		public stHdrOO4Otbl DRUGREAC_tab { get; set; }
		/// <summary>
		/// The returned header's pColumn and pIndex are the same list instances as DRUGREAC_col and
		/// DRUGREAC_idx, so editing an item in one shows in the other. Assigning a new list to a
		/// property afterwards does not update the header.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
            return DRUGREAC_tab;
		}
		#endregion no need to change when new fields added

		#region MAINTAIN IS EXCEL spreadsheet
		public DRUGREAC()
		{
			// Each column starts two bytes after the previous one ends, and lEndPos is lBegPos
			// plus lMaxLen: Drug starts at 8 + 2 = 10 and ends at 10 + 11 = 21. For type codes 1
			// and 96, lMaxLen is lPrec + 1 (10 gives 11, 4000 gives 4001). Type 2 columns are 8
			// wide whether lPrec is 5 or 10.
			DRUGREAC_col = new List<stHdrOO4Ocol>
            {
			new stHdrOO4Ocol() { siColId= 1, szName = "DrugReac", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 2, szName = "Drug", siType= 96, lPrec= 10, lBegPos= 10, lEndPos= 21, lMaxLen= 11 },
			new stHdrOO4Ocol() { siColId= 3, szName = "ReactType", siType= 2, lPrec= 5, lBegPos= 23, lEndPos= 31, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 4, szName = "ReactDrug", siType= 96, lPrec= 10, lBegPos= 33, lEndPos= 44, lMaxLen= 11 },
			new stHdrOO4Ocol() { siColId= 5, szName = "ReactAlert", siType= 96, lPrec= 7, lBegPos= 46, lEndPos= 54, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 6, szName = "Severity", siType= 2, lPrec= 5, lBegPos= 56, lEndPos= 64, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 7, szName = "Description", siType= 1, lPrec= 4000, lBegPos= 66, lEndPos= 4067, lMaxLen= 4001 },
			new stHdrOO4Ocol() { siColId= 8, szName = "AlertType", siType= 2, lPrec= 5, lBegPos= 4069, lEndPos= 4077, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 9, szName = "MedAlert", siType= 2, lPrec= 10, lBegPos= 4079, lEndPos= 4087, lMaxLen= 8 },
			};

            // siColIdxId holds siColId values, and lKeyLen is the sum of lMaxLen + 2 over the key
            // columns. For example, DRUGREAC_DRUG keys on column 2 (Drug, 11 wide), giving 13, and
            // REACTALERT keys on column 5 (8 wide), giving 10.
            List<stHdrOO4Oindex> locIdx = new List<stHdrOO4Oindex>();
    	    locIdx.Add(new stHdrOO4Oindex() { szTableName = "DRUGREAC", siIdxId = 1, szName = "DRUGREAC_DRUG", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2 }});
			locIdx.Add(new stHdrOO4Oindex() { szTableName = "DRUGREAC", siIdxId = 2, szName = "DRUGREAC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }});
			locIdx.Add(new stHdrOO4Oindex() { szTableName = "DRUGREAC", siIdxId = 3, szName = "DRUGREAC_REACTALERT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 }});
			locIdx.Add(new stHdrOO4Oindex() { szTableName = "DRUGREAC", siIdxId = 4, szName = "DRUGREAC_REACTDRUG", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 4 }});
            DRUGREAC_idx = locIdx;

			// siNumCol and siNumIdx are literals, not counts taken from the lists, so they must be
			// updated by hand alongside them. lRecSize is the last lEndPos plus 2 (4087 + 2 =
			// 4089). siPrimaryIdx is the zero-based list position of DRUGREAC_PRIMARY, which sits
			// second, hence 1 rather than its siIdxId of 2.
			DRUGREAC_tab = new stHdrOO4Otbl() { szTableName = "DRUGREAC", siNumCol= 9, lRecSize= 4089, lBufSize= 4114, pColumn= DRUGREAC_col, siNumIdx= 4, siPrimaryIdx= 1, pIndex= DRUGREAC_idx };
		}
		#endregion MAINTAIN IS EXCEL spreadsheet
	}
}
