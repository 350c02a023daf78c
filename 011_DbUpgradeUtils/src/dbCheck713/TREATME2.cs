/*
 * Describes the TREATME2 table with 31 columns, seven indexes and a header that ties them to the
 * record and buffer sizes, all built in the constructor and read back through GetTableDefn. Five
 * indexes are non-unique single-column lookups and one is a non-unique two-column key. Only
 * TREATME2_PRIMARY is unique, and the header points at it by its list position rather than by
 * siIdxId.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class TREATME2
    {
        /// <summary>
        /// The column list is ordered by siColId, and the index entries refer to columns by that
        /// 1-based id.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TREATME2_col { get; set; }

		public List<dbCheckShared.stHdrOO4Oindex> TREATME2_idx { get; set; }

		public dbCheckShared.stHdrOO4Otbl TREATME2_tab { get; set; }

		/// <summary>
		/// Returns TREATME2_tab as it currently stands, which is the constructor's header unless
		/// the property has been reassigned.
		/// </summary>
		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return TREATME2_tab;
		}

		/// <summary>
		/// A column starts 2 bytes past the previous lEndPos. Columns with siType 2 and 12 span 8
		/// bytes, and siType 96 columns span lPrec + 1 bytes. Number runs to 120 + 8 = 128, so
		/// Phase starts at 130. Phase runs to 130 + 3 = 133, so Seq starts at 135. Provider writes
		/// its end as 145 + 11, which is the same 156 that 10 + 1 would give, so Custom1 starts at
		/// 158.
		/// </summary>
		public TREATME2()
		{
			// Populating .siColId  .siType  .lPrec .lBegPos .lEndPos  .lMaxLen
			TREATME2_col = new List<dbCheckShared.stHdrOO4Ocol>{new dbCheckShared.stHdrOO4Ocol
				{siColId=1	,szName="Auto"	,siType=2	,lPrec=10	,lBegPos=0	,lEndPos=(0 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=2	,szName="PId"	,siType=2	,lPrec=10	,lBegPos=10	,lEndPos=(10 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=3	,szName="CodeId"	,siType=2	,lPrec=10	,lBegPos=20	,lEndPos=(20 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=4	,szName="Days"	,siType=2	,lPrec=10	,lBegPos=30	,lEndPos=(30 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=5	,szName="ModifiedDateTime"	,siType=12	,lPrec=1	,lBegPos=40	,lEndPos=(40+ (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=6	,szName="PreId"	,siType=2	,lPrec=10	,lBegPos=50	,lEndPos=(50 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=7	,szName="User"	,siType=2	,lPrec=10	,lBegPos=60	,lEndPos=(60 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=8	,szName="Site"	,siType=2	,lPrec=5	,lBegPos=70	,lEndPos=(70 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=9	,szName="Status"	,siType=2	,lPrec=5	,lBegPos=80	,lEndPos=(80 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=10	,szName="Surface"	,siType=2	,lPrec=5	,lBegPos=90	,lEndPos=(90 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=11	,szName="Deleted"	,siType=2	,lPrec=5	,lBegPos=100	,lEndPos=(100 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=12	,szName="Site2"	,siType=2	,lPrec=5	,lBegPos=110	,lEndPos=(110 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=13	,szName="Number"	,siType=96	,lPrec=7	,lBegPos=120	,lEndPos=(120+  7 + 1 )	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=14	,szName="Phase"	,siType=96	,lPrec=2	,lBegPos=130	,lEndPos=(130+  2 + 1 )	,lMaxLen=(3)},

			new dbCheckShared.stHdrOO4Ocol{siColId=15	,szName="Seq"	,siType=2	,lPrec=5	,lBegPos=135	,lEndPos=(135 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=16	,szName="Provider"	,siType=96	,lPrec=10	,lBegPos=145	,lEndPos=(145+  11 )	,lMaxLen=(11)},

			new dbCheckShared.stHdrOO4Ocol{siColId=17	,szName="Custom1"	,siType=96	,lPrec=6	,lBegPos=158	,lEndPos=(158+  6 + 1 )	,lMaxLen=(7)},

			new dbCheckShared.stHdrOO4Ocol{siColId=18	,szName="Custom2"	,siType=96	,lPrec=6	,lBegPos=167	,lEndPos=(167+  6 + 1 )	,lMaxLen=(7)},

			new dbCheckShared.stHdrOO4Ocol{siColId=19	,szName="ParentId"	,siType=2	,lPrec=10	,lBegPos=176	,lEndPos=(176 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=20	,szName="Discipline"	,siType=96	,lPrec=15	,lBegPos=186	,lEndPos=(186+  15 + 1 )	,lMaxLen=(16)},

			new dbCheckShared.stHdrOO4Ocol{siColId=21	,szName="TxPTx"	,siType=2	,lPrec=10	,lBegPos=204	,lEndPos=(204 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=22	,szName="StationId"	,siType=2	,lPrec=10	,lBegPos=214	,lEndPos=(214 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=23	,szName="Custom3"	,siType=96	,lPrec=6	,lBegPos=224	,lEndPos=(224+  6 + 1 )	,lMaxLen=(7)},

			new dbCheckShared.stHdrOO4Ocol{siColId=24	,szName="Custom4"	,siType=96	,lPrec=6	,lBegPos=233	,lEndPos=(233+  6 + 1 )	,lMaxLen=(7)},

			new dbCheckShared.stHdrOO4Ocol{siColId=25	,szName="DeletionDate"	,siType=12	,lPrec=1	,lBegPos=242	,lEndPos=(242+ (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=26	,szName="AddDateTime"	,siType=12	,lPrec=1	,lBegPos=252	,lEndPos=(252+ (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=27	,szName="AppUser"	,siType=2	,lPrec=10	,lBegPos=262	,lEndPos=(262 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=28	,szName="AppDate"	,siType=12	,lPrec=1	,lBegPos=272	,lEndPos=(272+ (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=29	,szName="DelAppUser"	,siType=2	,lPrec=10	,lBegPos=282	,lEndPos=(282 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=30	,szName="DelAppDate"	,siType=12	,lPrec=1	,lBegPos=292	,lEndPos=(292+ (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=31	,szName="Unit"	,siType=2	,lPrec=0	,lBegPos=302	,lEndPos=(302 + (2 * 4))	,lMaxLen=(8)}};
			// populating position .siIdxId  .siPrimary  .siUnique  .siFldsInKey .lKeyLen  .piColIdxId[]
			TREATME2_idx = new List<dbCheckShared.stHdrOO4Oindex>{new dbCheckShared.stHdrOO4Oindex
				{szTableName="TREATME2"	,siIdxId=1	,szName="TREATME2_DTXPLANID"	,siPrimary=0	,siUnique=0	,siFldsInKey=1	,lKeyLen=10	,siColIdxId=new short[]{21}},

			new dbCheckShared.stHdrOO4Oindex{szTableName="TREATME2"	,siIdxId=2	,szName="TREATME2_PARENTID"	,siPrimary=0	,siUnique=0	,siFldsInKey=1	,lKeyLen=10	,siColIdxId=new short[]{19}},

			new dbCheckShared.stHdrOO4Oindex{szTableName="TREATME2"	,siIdxId=3	,szName="TREATME2_PId"	,siPrimary=0	,siUnique=0	,siFldsInKey=1	,lKeyLen=10	,siColIdxId=new short[]{2}},

			new dbCheckShared.stHdrOO4Oindex{szTableName="TREATME2"	,siIdxId=4	,szName="TREATME2_PREID"	,siPrimary=0	,siUnique=0	,siFldsInKey=1	,lKeyLen=10	,siColIdxId=new short[]{6}},

			new dbCheckShared.stHdrOO4Oindex{szTableName="TREATME2"	,siIdxId=5	,szName="TREATME2_PRIMARY"	,siPrimary=1	,siUnique=1	,siFldsInKey=1	,lKeyLen=10	,siColIdxId=new short[]{1}},

			new dbCheckShared.stHdrOO4Oindex{szTableName="TREATME2"	,siIdxId=6	,szName="TREATME2_PROVIDERAPPDATEKEY"	,siPrimary=0	,siUnique=0	,siFldsInKey=2	,lKeyLen=23	,siColIdxId=new short[]{16, 28}},

			new dbCheckShared.stHdrOO4Oindex{szTableName="TREATME2"	,siIdxId=7	,szName="TREATME2_Time"	,siPrimary=0	,siUnique=0	,siFldsInKey=1	,lKeyLen=10	,siColIdxId=new short[]{5}}};

			// siColIdxId lists siColId values, so {21} is TxPTx and {16, 28} is Provider followed
			// by AppDate. lKeyLen adds up each key column's lMaxLen plus the 2-byte gap, which
			// gives 13 + 10 = 23 for that pair. siPrimaryIdx 4 is the zero-based list position of
			// TREATME2_PRIMARY, whose siIdxId is 5. lRecSize 312 is Unit's end, 302 + 8 = 310,
			// plus 2.
			TREATME2_tab = new dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "TREATME2",
				siNumCol = 31,
				lRecSize = 312,
				lBufSize = 458,
				pColumn = TREATME2_col,
				siNumIdx = 7,
				siPrimaryIdx = 4,
				pIndex = TREATME2_idx
			};
		}
	}
}
