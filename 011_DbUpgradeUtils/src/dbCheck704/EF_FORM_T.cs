/*
 * Defines, in its constructor, the fixed layout of the EF_FORM_T table: seven column records,
 * three index records and a header that references both lists. Both lists are assigned before the
 * header is created, because the header reads them through the properties; reversing that order
 * would leave pColumn and pIndex unset. GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
	public class EF_FORM_T
	{
		public List<stHdrOO4Ocol> EF_FORM_T_col { get; set; }

		public List<stHdrOO4Oindex> EF_FORM_T_idx { get; set; }

		public stHdrOO4Otbl EF_FORM_T_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.EF_FORM_T_tab;
		}

		public EF_FORM_T()
		{
			// LanguageCode is 256 bytes (lPrec 255 + 1) at 35–291, so Name starts at 293.
			// INSTRUCTIONS takes 484 bytes with lPrec 1, and Deleted and Audit take 8 bytes each.
			this.EF_FORM_T_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol
				{
					siColId = 1,
					szName = "Id",
					siType = 96,
					lPrec = 32L,
					lBegPos = 0L,
					lEndPos = 33L,
					lMaxLen = 33L
				},
				new stHdrOO4Ocol
				{
					siColId = 2,
					szName = "LanguageCode",
					siType = 1,
					lPrec = 255L,
					lBegPos = 35L,
					lEndPos = 291L,
					lMaxLen = 256L
				},
				new stHdrOO4Ocol
				{
					siColId = 3,
					szName = "Name",
					siType = 1,
					lPrec = 1000L,
					lBegPos = 293L,
					lEndPos = 1294L,
					lMaxLen = 1001L
				},
				new stHdrOO4Ocol
				{
					siColId = 4,
					szName = "Description",
					siType = 1,
					lPrec = 1000L,
					lBegPos = 1296L,
					lEndPos = 2297L,
					lMaxLen = 1001L
				},
				new stHdrOO4Ocol
				{
					siColId = 5,
					szName = "INSTRUCTIONS",
					siType = 112,
					lPrec = 1L,
					lBegPos = 2299L,
					lEndPos = 2783L,
					lMaxLen = 484L
				},
				new stHdrOO4Ocol
				{
					siColId = 6,
					szName = "Deleted",
					siType = 2,
					lPrec = 5L,
					lBegPos = 2785L,
					lEndPos = 2793L,
					lMaxLen = 8L
				},
				new stHdrOO4Ocol
				{
					siColId = 7,
					szName = "Audit",
					siType = 2,
					lPrec = 10L,
					lBegPos = 2795L,
					lEndPos = 2803L,
					lMaxLen = 8L
				}
			};
			List<stHdrOO4Oindex> lst = new List<stHdrOO4Oindex>();
	        
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FORM_T",
				siIdxId = 1,
				szName = "EF_FORM_T_AUDITKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10L,
				siColIdxId = new short[]
				{
					7
				}
			});
	        
			// This is a two-column key on Id then LanguageCode. siFldsInKey 2 matches the array
			// length, and lKeyLen is (33 + 2) + (256 + 2) = 293.
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FORM_T",
				siIdxId = 2,
				szName = "EF_FORM_T_PK",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 293L,
				siColIdxId = new short[]
				{
					1,
					2
				}
			});
	        
			// This entry carries no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId is
			// an empty array rather than null, while siUnique is 1.
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FORM_T",
				siIdxId = 3,
				szName = "SYS_IL0000035205C00005$$",
				siPrimary = 0,
				siUnique = 1,
				siFldsInKey = 0,
				lKeyLen = 0L,
				siColIdxId = new short[0]
			});
	        
			this.EF_FORM_T_idx = lst;
			// lRecSize 2805 is Audit's end 2803 plus 2. siPrimaryIdx 1 is the zero-based list
			// position of EF_FORM_T_PK.
			this.EF_FORM_T_tab = new stHdrOO4Otbl
			{
				szTableName = "EF_FORM_T",
				siNumCol = 7,
				lRecSize = 2805L,
				lBufSize = 2826L,
				pColumn = this.EF_FORM_T_col,
				siNumIdx = 3,
				siPrimaryIdx = 1,
				pIndex = this.EF_FORM_T_idx
			};
		}
	}
}
