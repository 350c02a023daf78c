/*
 * Builds a fixed layout of the PHYSTYPE table: three columns, one primary index, and a header that
 * references both lists and is returned by GetTableDefn. The sizes match PGROUP exactly, since
 * both have a 7-byte key column, a 31-byte description and an 8-byte flag.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PHYSTYPE
    {
		#region columns
		public List<stHdrOO4Ocol> PHYSTYPE_col { set; get; }
		public List<stHdrOO4Oindex> PHYSTYPE_idx { set; get; }
		public stHdrOO4Otbl PHYSTYPE_tab { set; get; }
		#endregion

		public stHdrOO4Otbl GetTableDefn()
		{
			return PHYSTYPE_tab;
		}

		public PHYSTYPE()
        {
			PHYSTYPE_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId=1, szName="PhysType", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 }
				,new stHdrOO4Ocol() {siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 }
				,new stHdrOO4Ocol() {siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8 }
			};

			// lKeyLen 9 is the PhysType column's lMaxLen of 7 plus 2.
			PHYSTYPE_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex { szTableName= "PHYSTYPE", siIdxId=1, szName="PHYSTYPE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen= 9, siColIdxId = new short[] { 1 } }
			};

			// lRecSize 52 is Inactive's lEndPos (50) plus 2.
			PHYSTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "PHYSTYPE",
                siNumCol = 3
				,
				lRecSize = 52
				,
				lBufSize = 58
				,
				pColumn = PHYSTYPE_col

				,
				siNumIdx = 1
				,
				siPrimaryIdx = 0

				,
				pIndex = PHYSTYPE_idx
            };
        }
    }
}
