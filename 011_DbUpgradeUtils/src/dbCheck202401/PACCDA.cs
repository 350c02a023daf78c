/*
 * Defines the PACCDA table layout as objects. The constructor builds five column descriptors, a
 * single-column unique primary index, and the table descriptor that refers to both, and
 * GetTableDefn returns that descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
		public class PACCDA
    {
    	public List<stHdrOO4Ocol> PACCDA_col
        {
            get;
            set;
        }
    	public List<stHdrOO4Oindex> PACCDA_idx
        {
            get;
            set;
        }		
        public stHdrOO4Otbl PACCDA_tab
        {
            get;
            set;
        }

		/// <summary>
		/// Returns the descriptor currently stored in PACCDA_tab.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
        {
            return PACCDA_tab;
        }

        public PACCDA()
        {
            // All five columns are 8 bytes wide and start ten bytes apart, at 0, 10, 20, 30 and
            // 40. Date has siType 12 but still gets the same 8-byte slot.
            PACCDA_col = new List<stHdrOO4Ocol>() 
			{
			    new stHdrOO4Ocol(){siColId = 1, szName = @"PaccdaId",siType = 2, lPrec = 5,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 2, szName = @"Patient",siType = 2, lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 3, szName = @"Date",siType = 12, lPrec = 1,lBegPos = 20,lEndPos = 28,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 4, szName = @"User",siType = 2, lPrec = 10,lBegPos = 30,lEndPos = 38,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 5, szName = @"ActionType",siType = 2, lPrec = 5,lBegPos = 40,lEndPos = 48,lMaxLen = 8 }			
            };
            
            
            PACCDA_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is PaccdaId's lMaxLen 8 plus 2.
            PACCDA_idx.Add(new  stHdrOO4Oindex()
			{
                szTableName = @"PACCDA",
                siIdxId = 1,
                szName = @"PACCDA_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
			});            

            
            // Must come after both lists exist. lRecSize 50 is the last lEndPos, 48, plus 2, and
            // siNumCol 5 matches the column count.
            PACCDA_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PACCDA",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PACCDA_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PACCDA_idx
            };
  
        }
    }
}
