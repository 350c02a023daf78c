/*
 * Describes the TROJAUD table: eleven 8-byte columns, one unique primary index on Id, and a header
 * that carries both lists along with the record and buffer sizes. The constructor builds
 * everything, and GetTableDefn hands back the header.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class TROJAUD
    {
        public List<dbCheckShared.stHdrOO4Ocol> TROJAUD_col { get; set; }

		public List<dbCheckShared.stHdrOO4Oindex> TROJAUD_idx { get; set; }

		public dbCheckShared.stHdrOO4Otbl TROJAUD_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return TROJAUD_tab;
		}

		/// <summary>
		/// Every column here has siType 2 or 12 and spans 2 * 4 = 8 bytes. With the 2-byte gap,
		/// each column starts 10 bytes after the previous one: Id at 0, UpdateDate at 10, and so on
		/// through Action at 100.
		/// </summary>
		public TROJAUD()
		{
			// Populating .siColId  .siType  .lPrec .lBegPos .lEndPos  .lMaxLen
			TROJAUD_col = new List<dbCheckShared.stHdrOO4Ocol>{new dbCheckShared.stHdrOO4Ocol
				{siColId=1	,szName="Id"	,siType=2	,lPrec=10	,lBegPos=0	,lEndPos=(0 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=2	,szName="UpdateDate"	,siType=12	,lPrec=1	,lBegPos=10	,lEndPos=(10+ (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=3	,szName="Station"	,siType=2	,lPrec=10	,lBegPos=20	,lEndPos=(20 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=4	,szName="User"	,siType=2	,lPrec=10	,lBegPos=30	,lEndPos=(30 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=5	,szName="FileDate"	,siType=12	,lPrec=1	,lBegPos=40	,lEndPos=(40+ (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=6	,szName="FileTime"	,siType=2	,lPrec=10	,lBegPos=50	,lEndPos=(50 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=7	,szName="LastPurge"	,siType=12	,lPrec=1	,lBegPos=60	,lEndPos=(60+ (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=8	,szName="PurgeCutoff"	,siType=12	,lPrec=1	,lBegPos=70	,lEndPos=(70+ (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=9	,szName="PurgeStation"	,siType=2	,lPrec=10	,lBegPos=80	,lEndPos=(80 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=10	,szName="PurgeUser"	,siType=2	,lPrec=10	,lBegPos=90	,lEndPos=(90 + (2 * 4))	,lMaxLen=(8)},

			new dbCheckShared.stHdrOO4Ocol{siColId=11	,szName="Action"	,siType=2	,lPrec=5	,lBegPos=100	,lEndPos=(100 + (2 * 4))	,lMaxLen=(8)}};
			// populating position .siIdxId  .siPrimary  .siUnique  .siFldsInKey .lKeyLen  .piColIdxId[]
			TROJAUD_idx = new List<dbCheckShared.stHdrOO4Oindex>{new dbCheckShared.stHdrOO4Oindex
				{szTableName="TROJAUD"	,siIdxId=1	,szName="TROJAUD_PRIMARY"	,siPrimary=1	,siUnique=1	,siFldsInKey=1	,lKeyLen=10	,siColIdxId=new short[]{1}}};

			// lRecSize 110 is Action's end, 100 + 8 = 108, plus 2. The primary index key length of
			// 10 is one such 10-byte slot. siPrimaryIdx 0 selects the only index in TROJAUD_idx.
			TROJAUD_tab = new dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "TROJAUD",
				siNumCol = 11,
				lRecSize = 110,
				lBufSize = 170,
				pColumn = TROJAUD_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = TROJAUD_idx
			};
		}
	}
}
