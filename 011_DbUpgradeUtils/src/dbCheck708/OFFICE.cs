/*
 * Describes the fixed record layout of the OFFICE table as column, index and table header objects,
 * all built in the constructor. GetTableDefn returns the header, whose pColumn and pIndex refer to
 * the same two lists the properties hold.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class OFFICE
    {
        public List<stHdrOO4Ocol> OFFICE_col { get; set; }
        public List<stHdrOO4Oindex> OFFICE_idx { get; set; }
        public stHdrOO4Otbl OFFICE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OFFICE_tab;
        }

        public OFFICE()
        {
			// Each column starts two bytes past the previous lEndPos and ends lMaxLen bytes after
			// its own lBegPos. For example, Description starts at 7 + 2 = 9 and ends at 9 + 31 =
			// 40.
			OFFICE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol() {siColId=1, szName="Office", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
				new stHdrOO4Ocol() {siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
				new stHdrOO4Ocol() {siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8},
				new stHdrOO4Ocol() {siColId=4, szName="Color", siType=2, lPrec=10, lBegPos=52, lEndPos=60, lMaxLen=8}
			};

			OFFICE_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex { szTableName = "OFFICE", siIdxId = 1, szName = "OFFICE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } } };

			OFFICE_tab = new stHdrOO4Otbl()
			{
				szTableName = "OFFICE",
				siNumCol = 4,
				lRecSize = 62,
				lBufSize = 74,
				pColumn = OFFICE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = OFFICE_idx
			};
		}

    }
}
