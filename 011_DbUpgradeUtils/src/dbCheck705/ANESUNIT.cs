/*
 * Holds the ANESUNIT table layout: seven column descriptors, one primary index on AnesUnit, and a
 * table descriptor. The constructor builds the table descriptor from the two lists, and
 * GetTableDefn returns it.
 */
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck705
{
    public class ANESUNIT
    {
		
		public ANESUNIT()
		{
		// Name (siType 1) has lMaxLen 31, one more than its lPrec of 30, so it spans 10..41 and
		// Order starts at 43. The siType 2 columns keep lMaxLen 8 whether lPrec is 10 or 5.
		ANESUNIT_col = new System.Collections.Generic.List<stHdrOO4Ocol>
		  {
			new stHdrOO4Ocol
				{
					siColId=1, szName="AnesUnit", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
				},
			new stHdrOO4Ocol
				{
					siColId=2, szName="Name", siType=1, lPrec=30, lBegPos=10, lEndPos=41, lMaxLen=31
				},
			new stHdrOO4Ocol
				{
					siColId=3, szName="Order", siType=2, lPrec=5, lBegPos=43, lEndPos=51, lMaxLen=8
				},
			new stHdrOO4Ocol
				{
					siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=53, lEndPos=61, lMaxLen=8
				},
			new stHdrOO4Ocol
				{
					siColId=5, szName="IsPercentage", siType=2, lPrec=5, lBegPos=63, lEndPos=71, lMaxLen=8
				},
			new stHdrOO4Ocol
				{
					siColId=6, szName="IsPerKg", siType=2, lPrec=5, lBegPos=73, lEndPos=81, lMaxLen=8
				},
			new stHdrOO4Ocol
				{
					siColId=7, szName="IsContinued", siType=2, lPrec=5, lBegPos=83, lEndPos=91, lMaxLen=8
				},
		  };

		ANESUNIT_idx = new System.Collections.Generic.List<stHdrOO4Oindex>()
		  {
			new stHdrOO4Oindex
		{
			szTableName="ANESUNIT", siIdxId=1, szName="ANESUNIT_PRIMARY", siPrimary=1, siUnique = 1, siFldsInKey=1, lKeyLen=10, 
			siColIdxId = new short[] { 1 }
		},
		  };

		// This is built last because pColumn and pIndex read the two lists above, and those
		// properties are null until assigned. siNumCol 7 and siNumIdx 1 match the list counts but
		// are not computed from them, so adding an entry means updating them too.
		ANESUNIT_tab = new stHdrOO4Otbl()
		{
			szTableName="ANESUNIT", siNumCol=7, lRecSize=93, lBufSize=122, pColumn=ANESUNIT_col, siNumIdx=1, siPrimaryIdx=0, pIndex = ANESUNIT_idx,
			
		};
		}
		
		public System.Collections.Generic.List<stHdrOO4Ocol> ANESUNIT_col {get; set;}
		
		public System.Collections.Generic.List<stHdrOO4Oindex> ANESUNIT_idx {get; set;}
		
		public stHdrOO4Otbl ANESUNIT_tab {get; set;}



            public stHdrOO4Otbl GetTableDefn()
            {
               return ANESUNIT_tab;
            }


        }
    }
