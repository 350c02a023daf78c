/*
 * Builds the SUNDRY table definition when constructed: twelve columns and two indexes, one on Id
 * with siUnique 0 and a unique primary one on Sundry. The index list is filled in call order, so
 * the primary index sits at position 1, the value the header's siPrimaryIdx carries. The header
 * then references the column and index lists for GetTableDefn to return.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	public class SUNDRY
	{
		public List<stHdrOO4Ocol> SUNDRY_col { get; set; }
		public List<stHdrOO4Oindex> SUNDRY_idx { get; set; }
		public stHdrOO4Otbl SUNDRY_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return SUNDRY_tab;
		}

		public SUNDRY()
		{
			SUNDRY_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol()
				{
					// Three leading siType 96 columns are followed by siType 2 columns of lMaxLen
					// 8 each. Id is column 9, spanning 125 to 133, and Amount closes the record at
					// 155 to 163.
					siColId = 1,
					szName = "Sundry",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7,
				},
				new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "Description",
					siType = 96,
					lPrec = 30,
					lBegPos = 9,
					lEndPos = 40,
					lMaxLen = 31,
				},
				new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "BarCode",
					siType = 96,
					lPrec = 30,
					lBegPos = 42,
					lEndPos = 73,
					lMaxLen = 31,
				},
				new stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "HasLimit",
					siType = 2,
					lPrec = 5,
					lBegPos = 75,
					lEndPos = 83,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol()
				{
					siColId = 5,
					szName = "MaxOut",
					siType = 2,
					lPrec = 10,
					lBegPos = 85,
					lEndPos = 93,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol()
				{
					siColId = 6,
					szName = "Level",
					siType = 2,
					lPrec = 5,
					lBegPos = 95,
					lEndPos = 103,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol()
				{
					siColId = 7,
					szName = "IsLeaf",
					siType = 2,
					lPrec = 5,
					lBegPos = 105,
					lEndPos = 113,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol()
				{
					siColId = 8,
					szName = "Deleted",
					siType = 2,
					lPrec = 5,
					lBegPos = 115,
					lEndPos = 123,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol()
				{
					siColId = 9,
					szName = "Id",
					siType = 2,
					lPrec = 10,
					lBegPos = 125,
					lEndPos = 133,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol()
				{
					siColId = 10,
					szName = "Disposable",
					siType = 2,
					lPrec = 5,
					lBegPos = 135,
					lEndPos = 143,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol()
				{
					siColId = 11,
					szName = "Inactive",
					siType = 2,
					lPrec = 5,
					lBegPos = 145,
					lEndPos = 153,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol()
				{
					siColId = 12,
					szName = "Amount",
					siType = 2,
					lPrec = 0,
					lBegPos = 155,
					lEndPos = 163,
					lMaxLen = 8,
				},
			};

List<stHdrOO4Oindex> Tadd_stHdrOO4Oindex = new List<stHdrOO4Oindex>();
// siPrimary and siUnique are both 0 here, unlike the second index. lKeyLen 10 is Id's lMaxLen of 8
// plus 2, and siColIdxId names Id by its siColId of 9, not by its zero-based list position of 8.
Tadd_stHdrOO4Oindex.Add(new stHdrOO4Oindex()
			{
				szTableName = "SUNDRY",
				siIdxId = 1,
				szName   = "SUNDRY_ID",
				siPrimary    = 0,
				siUnique   = 0,
				siFldsInKey   = 1,
				lKeyLen   = 10,
				siColIdxId   = new short[]{ 9, },
			});
// Added second, so its siIdxId is 2 while its zero-based list position is 1; lKeyLen 9 is Sundry's
// lMaxLen of 7 plus 2.
Tadd_stHdrOO4Oindex.Add(new stHdrOO4Oindex()
			{
				szTableName = "SUNDRY",
				siIdxId = 2,
				szName   = "SUNDRY_PRIMARY",
				siPrimary    = 1,
				siUnique   = 1,
				siFldsInKey   = 1,
				lKeyLen   = 9,
				siColIdxId   = new short[]{ 1, },
			});
SUNDRY_idx = Tadd_stHdrOO4Oindex; 
// siPrimaryIdx 1 equals the primary index's list position, not its siIdxId of 2, so swapping the
// two Add calls would need this value changed to keep that match. lRecSize 165 is Amount's lEndPos
// of 163 plus 2.
SUNDRY_tab = new stHdrOO4Otbl()
            {
                szTableName = "SUNDRY",
                siNumCol = 12,
                lRecSize = 165,
                lBufSize = 226,
                pColumn  = SUNDRY_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex  = SUNDRY_idx,
            };
		}
	}
}
