/*
 * Holds the PANEWPAGE table definition: ten column descriptors, a unique primary index on Id, and
 * the table descriptor that refers to both lists. The constructor creates them in dependency
 * order, and GetTableDefn returns the table descriptor for use by the check code.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
		public class PANEWPAGE
    {
    	public List<stHdrOO4Ocol> PANEWPAGE_col
        {
            get;
            set;
        }
    	public List<stHdrOO4Oindex> PANEWPAGE_idx
        {
            get;
            set;
        }		
        public stHdrOO4Otbl PANEWPAGE_tab
        {
            get;
            set;
        }

		/// <summary>
		/// Returns the PANEWPAGE_tab descriptor, or a replacement if one was set through the public
		/// setter.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
        {
            return PANEWPAGE_tab;
        }

        public PANEWPAGE()
        {
            // siType 1 columns take lPrec plus one: Name goes from 255 to 256, and PageUrl and
            // Icon from 100 to 101. siType 2 columns are 8 bytes even when lPrec is 1, as with
            // ShowOnSidebar. Offsets keep a two-byte gap, so PageUrl starts at 278 after IsActive
            // ends at 276.
            PANEWPAGE_col = new List<stHdrOO4Ocol>() 
			{
			    new stHdrOO4Ocol(){siColId = 1, szName = @"Id",siType = 2, lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 2, szName = @"Name",siType = 1, lPrec = 255,lBegPos = 10,lEndPos = 266,lMaxLen = 256 },
			    new stHdrOO4Ocol(){siColId = 3, szName = @"IsActive",siType = 2, lPrec = 10,lBegPos = 268,lEndPos = 276,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 4, szName = @"PageUrl",siType = 1, lPrec = 100,lBegPos = 278,lEndPos = 379,lMaxLen = 101 },
			    new stHdrOO4Ocol(){siColId = 5, szName = @"ShowOnSidebar",siType = 2, lPrec = 1,lBegPos = 381,lEndPos = 389,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 6, szName = @"Icon",siType = 1, lPrec = 100,lBegPos = 391,lEndPos = 492,lMaxLen = 101 },
			    new stHdrOO4Ocol(){siColId = 7, szName = @"ParentId",siType = 2, lPrec = 10,lBegPos = 494,lEndPos = 502,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 8, szName = @"Order",siType = 2, lPrec = 10,lBegPos = 504,lEndPos = 512,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 9, szName = @"HideFromAuthRep",siType = 2, lPrec = 10,lBegPos = 514,lEndPos = 522,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 10, szName = @"ShowOnFirstAccess",siType = 2, lPrec = 10,lBegPos = 524,lEndPos = 532,lMaxLen = 8 }			
            };
            
            
            PANEWPAGE_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is Id's lMaxLen 8 plus 2, with siColIdxId {1} naming Id by its siColId.
            PANEWPAGE_idx.Add(new  stHdrOO4Oindex()
			{
                szTableName = @"PANEWPAGE",
                siIdxId = 1,
                szName = @"PANEWPAGE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
			});            

            
            // lRecSize 534 is ShowOnFirstAccess ending at 532, plus 2. lBufSize 570 is a separate
            // hand-set literal that is not derived from the columns in this code.
            PANEWPAGE_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PANEWPAGE",
                siNumCol = 10,
                lRecSize = 534,
                lBufSize = 570,
                pColumn = PANEWPAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PANEWPAGE_idx
            };
  
        }
    }
}
