/*
 * Describes how the ANESMIX table is stored, using three column descriptors, three index
 * descriptors and one table descriptor that points at both lists. The constructor fills all of
 * them, and GetTableDefn returns the finished table descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705
{
    public class ANESMIX
    {
		
		public ANESMIX()
		{
		// Each column takes lMaxLen bytes, from lBegPos to lEndPos. The next column starts two
		// bytes after the previous end, so MainDrug begins at 8 + 2 = 10.
		ANESMIX_col = new System.Collections.Generic.List<stHdrOO4Ocol>
		  {
			new stHdrOO4Ocol
				{
					siColId=1, szName="AnesMix", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
				},
			new stHdrOO4Ocol
				{
					siColId=2, szName="MainDrug", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8
				},
			new stHdrOO4Ocol
				{
					siColId=3, szName="OtherDrug", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8
				},
		  };

		ANESMIX_idx = new System.Collections.Generic.List<stHdrOO4Oindex>()
		  {
			new stHdrOO4Oindex
		{
			szTableName="ANESMIX", siIdxId=1, szName="ANESMIX_MAINDRUGKEY", siPrimary=0, siUnique = 0, siFldsInKey=1, lKeyLen=10, 
			siColIdxId = new short[] { 2 }
		},
			new stHdrOO4Oindex
		{
			szTableName="ANESMIX", siIdxId=2, szName="ANESMIX_OTHERDRUGKEY", siPrimary=0, siUnique = 0, siFldsInKey=1, lKeyLen=10, 
			siColIdxId = new short[] { 3 }
		},
			new stHdrOO4Oindex
		{
			szTableName="ANESMIX", siIdxId=3, szName="ANESMIX_PRIMARY", siPrimary=1, siUnique = 1, siFldsInKey=1, lKeyLen=10, 
			siColIdxId = new short[] { 1 }
		},
		  };

		// siPrimaryIdx counts from zero within ANESMIX_idx, so 2 picks the third entry,
		// ANESMIX_PRIMARY. lRecSize 30 is the last lEndPos, 28, plus 2.
		ANESMIX_tab = new stHdrOO4Otbl()
		{
			szTableName="ANESMIX", siNumCol=3, lRecSize=30, lBufSize=42, pColumn=ANESMIX_col, siNumIdx=3, siPrimaryIdx=2, pIndex = ANESMIX_idx,
			
		};
		}
		
		public System.Collections.Generic.List<stHdrOO4Ocol> ANESMIX_col {get; set;}
		
		public System.Collections.Generic.List<stHdrOO4Oindex> ANESMIX_idx {get; set;}
		
		public stHdrOO4Otbl ANESMIX_tab {get; set;}


            public stHdrOO4Otbl GetTableDefn()
            {
               return ANESMIX_tab;
            }

        }
    }
