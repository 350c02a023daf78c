/*
 * Describes the NETWORK table as data. The constructor builds eight column entries and one primary
 * index entry, then a table entry over both lists that GetTableDefn returns. The slices are laid
 * end to end with a two-position step between columns, so the last one, ending at 96, gives
 * lRecSize 98.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace 	DbUpgradeUtils.dbCheck202401
{
	public class NETWORK
	{
		public List<stHdrOO4Ocol> NETWORK_col { get; set; }
		public List<stHdrOO4Oindex> NETWORK_idx { get; set; }
		public stHdrOO4Otbl NETWORK_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return NETWORK_tab; }

		public NETWORK()
		{
			NETWORK_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol {
					// Every siType 96 and 1 entry here has lMaxLen one more than lPrec. For
					// example, Telephone is 8 + 1 = 9 wide and spans 87 to 96, while siType 2
					// TransmitSW is 8 wide.
					siColId = 1,
					szName = "Network",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7
				}
,
				new stHdrOO4Ocol {
					siColId = 2,
					szName = "Description",
					siType = 1,
					lPrec = 30,
					lBegPos = 9,
					lEndPos = 40,
					lMaxLen = 31
				}
,
				new stHdrOO4Ocol {
					siColId = 3,
					szName = "TransmitSW",
					siType = 2,
					lPrec = 5,
					lBegPos = 42,
					lEndPos = 50,
					lMaxLen = 8
				}
,
				new stHdrOO4Ocol {
					siColId = 4,
					szName = "Prefix",
					siType = 1,
					lPrec = 12,
					lBegPos = 52,
					lEndPos = 65,
					lMaxLen = 13
				}
,
				new stHdrOO4Ocol {
					siColId = 5,
					szName = "SoftwareId",
					siType = 96,
					lPrec = 3,
					lBegPos = 67,
					lEndPos = 71,
					lMaxLen = 4
				}
,
				new stHdrOO4Ocol {
					siColId = 6,
					szName = "OfficeId",
					siType = 96,
					lPrec = 4,
					lBegPos = 73,
					lEndPos = 78,
					lMaxLen = 5
				}
,
				new stHdrOO4Ocol {
					siColId = 7,
					szName = "Area",
					siType = 96,
					lPrec = 4,
					lBegPos = 80,
					lEndPos = 85,
					lMaxLen = 5
				}
,
				new stHdrOO4Ocol {
					siColId = 8,
					szName = "Telephone",
					siType = 96,
					lPrec = 8,
					lBegPos = 87,
					lEndPos = 96,
					lMaxLen = 9
				}
			};
			List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
			// Keyed on column 1 (Network, 7 wide), so lKeyLen is 7 + 2 = 9.
			idx.Add (
				new stHdrOO4Oindex {
					szTableName = "NETWORK",
					siIdxId = 1,
					szName = "NETWORK_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 9,
					siColIdxId = new short[] { 1 }
				}
			);
			NETWORK_idx = idx;
			// siPrimaryIdx 0 is the zero-based position of the single index entry. siNumCol 8 and
			// siNumIdx 1 must track the list counts.
			NETWORK_tab = new stHdrOO4Otbl {
				szTableName = "NETWORK",
				siNumCol = 8,
				lRecSize = 98,
				lBufSize = 110,
				pColumn = NETWORK_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = NETWORK_idx
			};

		}
	}
}
