/*
 * Defines the stored layout of a three-column table whose primary key spans its first two columns,
 * and packs the columns and the index into one table descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
	public class PROCTYPE
	{
		
		public List<stHdrOO4Ocol> PROCTYPE_col { get; set; } = new List<stHdrOO4Ocol>
		{ 
			new stHdrOO4Ocol {
				siColId = 1,
				szName = "Procedure",
				siType = 96,
				lPrec = 7,
				lBegPos = 0,
				lEndPos = 8,
				lMaxLen = 8,
			},
			new stHdrOO4Ocol {
				siColId = 2,
				szName = "Service",
				siType = 96,
				lPrec = 6,
				lBegPos = 10,
				lEndPos = 17,
				lMaxLen = 7,
			},
			new stHdrOO4Ocol {
				siColId = 3,
				szName = "ServiceType",
				siType = 96,
				lPrec = 2,
				lBegPos = 19,
				lEndPos = 22,
				lMaxLen = 3,
			},
		};

		public List<stHdrOO4Oindex> PROCTYPE_idx { get; set; } = new List<stHdrOO4Oindex>
		{
			new stHdrOO4Oindex
			{
				// lKeyLen 19 is where ServiceType begins, so the key covers Procedure and Service
				// plus the gap between them.
				szTableName = "PROCTYPE",
				siIdxId = 1,
				szName = "PROCTYPE_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 19,
				siColIdxId = new short[] { 1, 2 },
			}
		};

		public stHdrOO4Otbl PROCTYPE_tab { get; set; }

		public PROCTYPE()
		{
			// pColumn and pIndex get the same list objects as the properties, so edits to those
			// lists show through the table, but assigning new lists to the properties later does
			// not.
			PROCTYPE_tab = new stHdrOO4Otbl
			{
				szTableName = "PROCTYPE",
				siNumCol = 3,
				lRecSize = 24,
				lBufSize = 30,
				pColumn = PROCTYPE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = PROCTYPE_idx,
			};
		}

		public stHdrOO4Otbl GetTableDefn()
		{
			return PROCTYPE_tab;
		}
	}
}
