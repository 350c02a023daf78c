/*
 * Builds the SUPPLMNT table definition when constructed: two siType 96 columns, a unique primary
 * index on Supplement alone, and a header referencing both lists for GetTableDefn to return.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	public class SUPPLMNT
	{
		public List<stHdrOO4Ocol> SUPPLMNT_col { get; set; }
		public List<stHdrOO4Oindex> SUPPLMNT_idx { get; set; }
		public stHdrOO4Otbl SUPPLMNT_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return SUPPLMNT_tab;
		}

		public SUPPLMNT()
		{
			SUPPLMNT_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol()
				{
					// Supplement spans 0 to 7 with lMaxLen 7, and Description spans 9 to 40 with
					// lMaxLen 31; each lMaxLen is one more than its lPrec.
					siColId = 1,
					szName = "Supplement",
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
			};

List<stHdrOO4Oindex> Tadd_stHdrOO4Oindex = new List<stHdrOO4Oindex>();
// lKeyLen 9 is Supplement's lMaxLen of 7 plus 2.
Tadd_stHdrOO4Oindex.Add(new stHdrOO4Oindex()
			{
				szTableName = "SUPPLMNT",
				siIdxId = 1,
				szName   = "SUPPLMNT_PRIMARY",
				siPrimary    = 1,
				siUnique   = 1,
				siFldsInKey   = 1,
				lKeyLen   = 9,
				siColIdxId   = new short[]{ 1, },
			});
SUPPLMNT_idx = Tadd_stHdrOO4Oindex; 
// lRecSize 42 is Description's lEndPos of 40 plus 2; lBufSize 46 is stored as given.
SUPPLMNT_tab = new stHdrOO4Otbl()
            {
                szTableName = "SUPPLMNT",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn  = SUPPLMNT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex  = SUPPLMNT_idx,
            };
		}
	}
}
