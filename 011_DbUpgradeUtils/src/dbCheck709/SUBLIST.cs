/*
 * Builds the SUBLIST table definition when constructed. Its two siType 96 columns, Procedure and
 * SubProcedure, together make up a unique primary key, and the header references both lists for
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	public class SUBLIST
	{
		public List<stHdrOO4Ocol> SUBLIST_col { get; set; }
		public List<stHdrOO4Oindex> SUBLIST_idx { get; set; }
		public stHdrOO4Otbl SUBLIST_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return SUBLIST_tab;
		}

		public SUBLIST()
		{
			SUBLIST_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol()
				{
					// Both columns have lPrec 7 and lMaxLen 8; SubProcedure starts at 10, two past
					// Procedure's lEndPos of 8.
					siColId = 1,
					szName = "Procedure",
					siType = 96,
					lPrec = 7,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "SubProcedure",
					siType = 96,
					lPrec = 7,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8,
				},
			};

List<stHdrOO4Oindex> Tadd_stHdrOO4Oindex = new List<stHdrOO4Oindex>();
// The key spans both columns, so lKeyLen 20 is (8 + 2) twice, the same as lRecSize.
Tadd_stHdrOO4Oindex.Add(new stHdrOO4Oindex()
			{
				szTableName = "SUBLIST",
				siIdxId = 1,
				szName   = "SUBLIST_PRIMARY",
				siPrimary    = 1,
				siUnique   = 1,
				siFldsInKey   = 2,
				lKeyLen   = 20,
				siColIdxId   = new short[]{ 1, 2, },
			});
SUBLIST_idx = Tadd_stHdrOO4Oindex; 
SUBLIST_tab = new stHdrOO4Otbl()
            {
                szTableName = "SUBLIST",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn  = SUBLIST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex  = SUBLIST_idx,
            };
		}
	}
}
