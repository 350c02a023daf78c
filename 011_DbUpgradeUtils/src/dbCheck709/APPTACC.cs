/*
 * Describes the five-column APPTACC table and its two indexes with the same constructor pattern as
 * APPOINT: columns first, then indexes, then a table entry that holds both lists and is returned
 * by GetTableDefn.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	/// <summary>
	/// TABLE
	/// </summary>
	public class APPTACC
	{
		public List<stHdrOO4Ocol> APPTACC_col 
		{
			get;
			set;
		}

		public List<stHdrOO4Oindex> APPTACC_idx 
		{
			get;
			set;
		}

		public stHdrOO4Otbl APPTACC_tab 
		{
			get;
			set;
		}
		#region Table Definition
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.APPTACC_tab;
		}

		public APPTACC()
		{
			// Same layout rule as APPOINT: each column starts two bytes past the previous lEndPos.
			// lRecSize 55 is the last lEndPos, 53, plus two.
			this.APPTACC_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol {
					siColId = 1,
					szName = "ApptCode",
					siType = 96,
					lPrec = 15,
					lBegPos = 0,
					lEndPos = 16,
					lMaxLen = 16,
				},
				new stHdrOO4Ocol {
					siColId = 2,
					szName = "ProdType",
					siType = 96,
					lPrec = 1,
					lBegPos = 18,
					lEndPos = 20,
					lMaxLen = 2,
				},
				new stHdrOO4Ocol {
					siColId = 3,
					szName = "Access",
					siType = 2,
					lPrec = 5,
					lBegPos = 22,
					lEndPos = 30,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol {
					siColId = 4,
					szName = "Type",
					siType = 2,
					lPrec = 5,
					lBegPos = 32,
					lEndPos = 40,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol {
					siColId = 5,
					szName = "Provider",
					siType = 96,
					lPrec = 10,
					lBegPos = 42,
					lEndPos = 53,
					lMaxLen = 11,
				},
			};
			this.APPTACC_idx = new List<stHdrOO4Oindex>();
			// The primary key leaves out Access (id 3). ApptCode, ProdType, Type and Provider give
			// 18 + 4 + 10 + 13 = 45.
			this.APPTACC_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "APPTACC",
				siIdxId = 1,
				szName = "APPTACC_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 4,
				lKeyLen = 45,
				siColIdxId = new	short[]{ 1, 2, 4, 5, },
			});
			// Same key columns minus ApptCode: 4 + 10 + 13 gives 27.
			this.APPTACC_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "APPTACC",
				siIdxId = 2,
				szName = "APPTACC_PROVIDER",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 3,
				lKeyLen = 27,
				siColIdxId = new	short[]{ 2, 4, 5, },
			});
			// siPrimaryIdx 0 is the list position of the primary entry, which is the first one
			// added.
			this.APPTACC_tab = new stHdrOO4Otbl
			{
				szTableName = "APPTACC",
				siNumCol = 5,
				lRecSize = 55,
				lBufSize = 66,
				pColumn = this.APPTACC_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = this.APPTACC_idx,
			};
		}
		#endregion
	}
}
