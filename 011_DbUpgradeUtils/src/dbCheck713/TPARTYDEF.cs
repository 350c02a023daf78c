/*
 * Builds a fixed description of the TPARTYDEF table in its constructor: ten column entries, one
 * unique primary index on column 1, and a header that links both lists with the record and buffer
 * sizes. GetTableDefn returns that header, which is complete as soon as construction ends.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class TPARTYDEF
    {
		public List<dbCheckShared.stHdrOO4Ocol> TPARTYDEF_col { get; set; }

		public List<dbCheckShared.stHdrOO4Oindex> TPARTYDEF_idx { get; set; }

		public dbCheckShared.stHdrOO4Otbl TPARTYDEF_tab { get; set; }

		/// <summary>
		/// Returns whatever TPARTYDEF_tab holds, which is the constructor's header unless a caller
		/// has reassigned it through the setter.
		/// </summary>
		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return TPARTYDEF_tab;
		}

		/// <summary>
		/// Each column starts two bytes past the previous lEndPos. TPartyDef ends at 0 + 8 = 8, so
		/// Name starts at 10. Name ends at 10 + 256 = 266, so ShortName starts at 268. The index
		/// key length of 10 is column 1's 8 bytes plus that 2-byte gap.
		/// </summary>
		public TPARTYDEF()
		{
			// Populating .siColId  .siType  .lPrec .lBegPos .lEndPos  .lMaxLen
			TPARTYDEF_col = new List<dbCheckShared.stHdrOO4Ocol>{new dbCheckShared.stHdrOO4Ocol
				{siColId=1	,szName="TPartyDef"	,siType=2	,lPrec=10	,lBegPos=0	,lEndPos=(0 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=2	,szName="Name"	,siType=1	,lPrec=255	,lBegPos=10	,lEndPos=(10+  255 + 1 )	,lMaxLen=(256)},

			new dbCheckShared.stHdrOO4Ocol{siColId=3	,szName="ShortName"	,siType=1	,lPrec=20	,lBegPos=268	,lEndPos=(268+  20 + 1 )	,lMaxLen=(21)},

			new dbCheckShared.stHdrOO4Ocol{siColId=4	,szName="CmdType"	,siType=2	,lPrec=5	,lBegPos=291	,lEndPos=(291 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=5	,szName="ExecuteCmd"	,siType=1	,lPrec=255	,lBegPos=301	,lEndPos=(301+  255 + 1 )	,lMaxLen=(256)},

			new dbCheckShared.stHdrOO4Ocol{siColId=6	,szName="CustomProc"	,siType=1	,lPrec=255	,lBegPos=559	,lEndPos=(559+  255 + 1 )	,lMaxLen=(256)},

			new dbCheckShared.stHdrOO4Ocol{siColId=7	,szName="Inactive"	,siType=2	,lPrec=5	,lBegPos=817	,lEndPos=(817 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=8	,szName="PatientBased"	,siType=2	,lPrec=5	,lBegPos=827	,lEndPos=(827 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=9	,szName="Order"	,siType=2	,lPrec=10	,lBegPos=837	,lEndPos=(837 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=10	,szName="StationBased"	,siType=2	,lPrec=5	,lBegPos=847	,lEndPos=(847 + (2 * 4))	,lMaxLen=(8)}};
			// populating position .siIdxId  .siPrimary  .siUnique  .siFldsInKey .lKeyLen  .piColIdxId[]
			TPARTYDEF_idx = new List<dbCheckShared.stHdrOO4Oindex>{new dbCheckShared.stHdrOO4Oindex
				{szTableName="TPARTYDEF"	,siIdxId=1	,szName="TPARTYDEF_PRIMARY"	,siPrimary=1	,siUnique=1	,siFldsInKey=1	,lKeyLen=10	,siColIdxId=new short[]{1}}};

			// lRecSize 857 is the last column's end, 847 + 8 = 855, plus the same 2-byte gap.
			// siNumCol and siNumIdx equal the counts of the two lists.
			TPARTYDEF_tab = new dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "TPARTYDEF",
				siNumCol = 10,
				lRecSize = 857,
				lBufSize = 890,
				pColumn = TPARTYDEF_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = TPARTYDEF_idx
			};
		}
	}
}
