/*
 * Builds a fixed layout of the PICTURE table: four columns, two index entries, and a header over
 * both lists that GetTableDefn returns. The header's siNumIdx of 2 counts both index entries.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PICTURE
    {
		#region columns
		public List<stHdrOO4Ocol> PICTURE_col { set; get; }
		public List<stHdrOO4Oindex> PICTURE_idx { set; get; }
		public stHdrOO4Otbl PICTURE_tab { set; get; }
		#endregion

		public stHdrOO4Otbl GetTableDefn()
		{
			return PICTURE_tab;
		}

		public PICTURE()
        {
			// The fourth column, with siType 113, breaks the lPrec + 1 rule that the siType 1 and
			// 96 columns follow. Its lPrec is 1, but lMaxLen is 484, so it spans 302 to 786, and
			// lRecSize 788 is 786 plus 2.
			PICTURE_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId=1, szName="Patient", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 }
				,new stHdrOO4Ocol() {siColId=2, szName="Path", siType=96, lPrec=254, lBegPos=10, lEndPos=265, lMaxLen=255 }
				,new stHdrOO4Ocol() {siColId=3, szName="FileExt", siType=1, lPrec=32, lBegPos=267, lEndPos=300, lMaxLen=33 }
				,new stHdrOO4Ocol() {siColId=4, szName="PICTURE", siType=113, lPrec=1, lBegPos=302, lEndPos=786, lMaxLen=484 }
			};

			// The second index has no key columns: siFldsInKey is 0, lKeyLen is 0 and siColIdxId
			// is empty. Any code that walks the key columns will find nothing to read for this
			// entry.
			PICTURE_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex { szTableName= "PICTURE", siIdxId=1, szName="PICTURE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen= 10, siColIdxId = new short[] { 1 } }
				,new stHdrOO4Oindex { szTableName= "PICTURE", siIdxId=2, szName="SYS_IL0000035070C00004$$", siPrimary=0, siUnique=1, siFldsInKey=0, lKeyLen= 0, siColIdxId = new short[] {  } }
			};

			PICTURE_tab = new stHdrOO4Otbl
            {
                szTableName = "PICTURE",
                siNumCol = 4
				,
				lRecSize = 788
				,
				lBufSize = 798
				,
				pColumn = PICTURE_col

				,
				siNumIdx = 2
				,
				siPrimaryIdx = 0

				,
				pIndex = PICTURE_idx
            };
        }
    }
}
