/*
 * Builds an in-memory definition of the APPTRX table from three parts: a column list with byte
 * offsets, an index list whose keys name columns by siColId, and a table record that holds both
 * lists. The constructor fills all three, and GetTableDefn returns the table record, whose pColumn
 * and pIndex lead to the lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
	public class APPTRX
	{
		public List<stHdrOO4Ocol> APPTRX_col { get; set; }
		public List<stHdrOO4Oindex> APPTRX_idx { get; set; }
		public stHdrOO4Otbl APPTRX_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return APPTRX_tab;
		}
		public APPTRX()
		{
			// Each 8-byte column starts 10 bytes after the one before it, and lEndPos is lBegPos
			// plus lMaxLen, so Date ends at 68 and lRecSize below is 70.
			APPTRX_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){siColId = 1, szName = "AppTrx",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
				new stHdrOO4Ocol(){siColId = 2, szName = "Appointment",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
				new stHdrOO4Ocol(){siColId = 3, szName = "Type",siType = 2,lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
				new stHdrOO4Ocol(){siColId = 4, szName = "Id",siType = 2,lPrec = 10,lBegPos = 30,lEndPos = 38,lMaxLen = 8},
				new stHdrOO4Ocol(){siColId = 5, szName = "Treatment",siType = 2,lPrec = 5,lBegPos = 40,lEndPos = 48,lMaxLen = 8},
				new stHdrOO4Ocol(){siColId = 6, szName = "Procedure",siType = 96,lPrec = 7,lBegPos = 50,lEndPos = 58,lMaxLen = 8},
				new stHdrOO4Ocol(){siColId = 7, szName = "Date",siType = 12,lPrec = 1,lBegPos = 60,lEndPos = 68,lMaxLen = 8}
				};

			APPTRX_idx = new List<stHdrOO4Oindex>();
			APPTRX_idx.Add(new stHdrOO4Oindex() { szTableName = "APPTRX", siIdxId = 1, szName = "APPTRX_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
			// Keys list siColId values, here Appointment, Type, Id and Treatment. lKeyLen counts
			// 10 per key field whatever the column's lPrec, so 4 fields give 40.
			APPTRX_idx.Add(new stHdrOO4Oindex() { szTableName = "APPTRX", siIdxId = 2, szName = "APPTRX_APPTRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 2, 3, 4, 5 } });
			APPTRX_idx.Add(new stHdrOO4Oindex() { szTableName = "APPTRX", siIdxId = 3, szName = "APPTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			APPTRX_idx.Add(new stHdrOO4Oindex() { szTableName = "APPTRX", siIdxId = 4, szName = "APPTRX_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 4, 5 } });

			// siPrimaryIdx 2 is the zero-based list position of APPTRX_PRIMARY, whose siIdxId is
			// 3.
			APPTRX_tab = new stHdrOO4Otbl()
			{
				szTableName = "APPTRX",
				siNumCol = 7, lRecSize = 70,
				lBufSize = 98,
				pColumn = APPTRX_col,
				siNumIdx = 4, siPrimaryIdx = 2,
				pIndex = APPTRX_idx
			};
		}
	}
	
}
