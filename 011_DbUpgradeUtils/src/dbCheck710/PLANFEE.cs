/*
 * Describes the PLANFEE table layout as plain data: fourteen columns laid back to back in a
 * record, four indexes over them, and a header that carries both lists. Only the constructor does
 * work. It builds the column list, then the index list, then the header that refers to them, and
 * GetTableDefn returns that header.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck710
{
	using System;
	using System.Collections.Generic;
	
using DbUpgradeUtils.dbCheckShared;


    public class PLANFEE
    {
        public List<stHdrOO4Ocol > PLANFEE_col { get; set; }
		public List<stHdrOO4Oindex > PLANFEE_idx { get; set; }
		public stHdrOO4Otbl PLANFEE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn () { return PLANFEE_tab; }
        
        
		public PLANFEE ()
		{
			// Each column starts two bytes past the previous column's lEndPos, so PlanId ends at 8
			// and PlanItem begins at 10. lMaxLen is 8 for every column here, including the type 96
			// Procedure column, where lPrec 7 plus one gives 8.
			PLANFEE_col = new List<stHdrOO4Ocol >() 
			{
				new stHdrOO4Ocol () { siColId = 1, szName = "PlanId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol () { siColId = 2, szName = "PlanItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol () { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol () { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol () { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
				new stHdrOO4Ocol () { siColId = 6, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
				new stHdrOO4Ocol () { siColId = 7, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
				new stHdrOO4Ocol () { siColId = 8, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
				new stHdrOO4Ocol () { siColId = 9, szName = "InsAmount", siType = 2, lPrec = 0, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
				new stHdrOO4Ocol () { siColId = 10, szName = "ClaimDate", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
				new stHdrOO4Ocol () { siColId = 11, szName = "ClaimCreated", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
				new stHdrOO4Ocol () { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
				new stHdrOO4Ocol () { siColId = 13, szName = "ClaimFlag", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
				new stHdrOO4Ocol () { siColId = 14, szName = "CustomaryAmount", siType = 2, lPrec = 0, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
			};
			// siColIdxId holds siColId values, not list positions: PLANFEE_CLAIMDATE names 10,
			// which is ClaimDate at list position 9. lKeyLen adds lMaxLen plus two for each key
			// column, so a one-column key gives 10 and a two-column key gives 20. siFldsInKey must
			// equal the array length.
			PLANFEE_idx = new List<stHdrOO4Oindex >() 
			{
				new stHdrOO4Oindex () { szTableName = "PLANFEE", siIdxId = 1, szName = "PLANFEE_CLAIMDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [1] { 10 } },
				new stHdrOO4Oindex () { szTableName = "PLANFEE", siIdxId = 2, szName = "PLANFEE_DATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [1] { 4 } },
				new stHdrOO4Oindex () { szTableName = "PLANFEE", siIdxId = 3, szName = "PLANFEE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short [2] { 1, 2 } },
				new stHdrOO4Oindex () { szTableName = "PLANFEE", siIdxId = 4, szName = "PLANFEE_TRXID", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short [2] { 6, 7 } },
			};
			// siPrimaryIdx is a zero-based list position. The indexes are listed in name order, so
			// PLANFEE_PRIMARY comes third and gets 2, although its siIdxId is 3. lRecSize 140 is
			// the final lEndPos 138 plus two.
			PLANFEE_tab = new stHdrOO4Otbl () { szTableName = "PLANFEE", siNumCol = 14, lRecSize = 140, lBufSize = 210, pColumn = PLANFEE_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = PLANFEE_idx };

		}
    }   // public class PLANFEE
}  // namespace DbUpgradeUtils.dbCheck710
