/*
 * Constructs the REFERRAL_REQUEST table description from literals. It defines 19 column entries
 * with byte ranges inside a 2649-byte record, one primary index on column 1, and a table record
 * tying the lists together, which GetTableDefn returns. Column offsets, counts and sizes are not
 * derived from one another, so each edit has to keep them in step.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class REFERRAL_REQUEST
    {

	/// <summary>
	/// This list instance becomes the table record's pColumn in the constructor; reassigning the
	/// property later leaves pColumn on the old list.
	/// </summary>
	public List<stHdrOO4Ocol> REFERRAL_REQUEST_col { get; set; }
        public List<stHdrOO4Oindex> REFERRAL_REQUEST_idx { get; set; }
        public stHdrOO4Otbl REFERRAL_REQUEST_tab { get; set; }


 

	public stHdrOO4Otbl GetTableDefn()
	{
		return REFERRAL_REQUEST_tab;
	}

	public REFERRAL_REQUEST()
	{
			// Each column spans lBegPos to lBegPos + lMaxLen, and the next starts 2 bytes later
			// (Id 0 to 8, dorbeTixApiLogId 10 to 18). siType 12 entries take 8 bytes with lPrec 1,
			// and the siType 112 NOTE entry takes 484 bytes with lPrec 1. For those entries, lPrec
			// + 1 does not give the length, as it does for the siType 1 and siType 96 entries (255
			// gives 256, 6 gives 7).
			REFERRAL_REQUEST_col = new List<stHdrOO4Ocol>() {
              new stHdrOO4Ocol {
           siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8       },
new stHdrOO4Ocol {
           siColId = 2, szName = "dorbeTixApiLogId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8       },
new stHdrOO4Ocol {
           siColId = 3, szName = "ExternalId", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256       },
new stHdrOO4Ocol {
           siColId = 4, szName = "CreateDateTime", siType = 12, lPrec = 1, lBegPos = 278, lEndPos = 286, lMaxLen = 8       },
new stHdrOO4Ocol {
           siColId = 5, szName = "Status", siType = 1, lPrec = 255, lBegPos = 288, lEndPos = 544, lMaxLen = 256       },
new stHdrOO4Ocol {
           siColId = 6, szName = "ReferrerRequestId", siType = 2, lPrec = 10, lBegPos = 546, lEndPos = 554, lMaxLen = 8       },
new stHdrOO4Ocol {
           siColId = 7, szName = "PatientRequestId", siType = 2, lPrec = 10, lBegPos = 556, lEndPos = 564, lMaxLen = 8       },
new stHdrOO4Ocol {
           siColId = 8, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 566, lEndPos = 574, lMaxLen = 8       },
new stHdrOO4Ocol {
           siColId = 9, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 576, lEndPos = 583, lMaxLen = 7       },
new stHdrOO4Ocol {
           siColId = 10, szName = "PtRefer", siType = 2, lPrec = 10, lBegPos = 585, lEndPos = 593, lMaxLen = 8       },
new stHdrOO4Ocol {
           siColId = 11, szName = "Type", siType = 1, lPrec = 255, lBegPos = 595, lEndPos = 851, lMaxLen = 256       },
new stHdrOO4Ocol {
           siColId = 12, szName = "Category", siType = 1, lPrec = 255, lBegPos = 853, lEndPos = 1109, lMaxLen = 256       },
new stHdrOO4Ocol {
           siColId = 13, szName = "Priority", siType = 1, lPrec = 255, lBegPos = 1111, lEndPos = 1367, lMaxLen = 256       },
new stHdrOO4Ocol {
           siColId = 14, szName = "RequestDateTime", siType = 12, lPrec = 1, lBegPos = 1369, lEndPos = 1377, lMaxLen = 8       },
new stHdrOO4Ocol {
           siColId = 15, szName = "ExpirationDateTime", siType = 12, lPrec = 1, lBegPos = 1379, lEndPos = 1387, lMaxLen = 8       },
new stHdrOO4Ocol {
           siColId = 16, szName = "Reason", siType = 1, lPrec = 255, lBegPos = 1389, lEndPos = 1645, lMaxLen = 256       },
new stHdrOO4Ocol {
           siColId = 17, szName = "NOTE", siType = 112, lPrec = 1, lBegPos = 1647, lEndPos = 2131, lMaxLen = 484       },
new stHdrOO4Ocol {
           siColId = 18, szName = "ExternalIdType", siType = 1, lPrec = 255, lBegPos = 2133, lEndPos = 2389, lMaxLen = 256       },
new stHdrOO4Ocol {
           siColId = 19, szName = "Source", siType = 1, lPrec = 255, lBegPos = 2391, lEndPos = 2647, lMaxLen = 256       }
};

			REFERRAL_REQUEST_idx = new List<stHdrOO4Oindex>();

			// Single primary key on column 1 (Id). lKeyLen 10 is Id's 8-byte slot plus the 2-byte
			// gap, matching column 2's lBegPos.
			REFERRAL_REQUEST_idx.Add(new stHdrOO4Oindex
{szTableName = "REFERRAL_REQUEST", siIdxId = 1, szName = "REFERRAL_REQUEST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId= new short[] {
	1
	}
});


			// lRecSize 2649 is Source's lEndPos (2647) plus 2, and siNumCol 19 must match the
			// column list's count. Built last so that pColumn and pIndex receive the lists already
			// filled.
			REFERRAL_REQUEST_tab = new stHdrOO4Otbl
{szTableName = "REFERRAL_REQUEST", siNumCol = 19, lRecSize = 2649, lBufSize = 2702, pColumn = REFERRAL_REQUEST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = REFERRAL_REQUEST_idx };
		}

}
}
