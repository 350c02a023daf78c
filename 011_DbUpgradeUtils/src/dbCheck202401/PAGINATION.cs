/*
 * Describes the three-column PAGINATION table. Its primary index spans the first two columns. The
 * constructor builds the column list, then the index list, then the table descriptor that refers
 * to them, and GetTableDefn returns it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
		public class PAGINATION
    {
    	public List<stHdrOO4Ocol> PAGINATION_col
        {
            get;
            set;
        }
    	public List<stHdrOO4Oindex> PAGINATION_idx
        {
            get;
            set;
        }		
        public stHdrOO4Otbl PAGINATION_tab
        {
            get;
            set;
        }

		/// <summary>
		/// Returns the PAGINATION_tab descriptor.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
        {
            return PAGINATION_tab;
        }

        public PAGINATION()
        {
            // Every column is 8 bytes, at offsets 0, 10 and 20.
            PAGINATION_col = new List<stHdrOO4Ocol>() 
			{
			    new stHdrOO4Ocol(){siColId = 1, szName = @"User",siType = 2, lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 2, szName = @"Tab",siType = 2, lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 3, szName = @"Show",siType = 2, lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen = 8 }			
            };
            
            
            PAGINATION_idx = new List<stHdrOO4Oindex>();

            // This is a two-column key: siFldsInKey 2 matches the two entries in siColIdxId.
            // lKeyLen 20 is (8 + 2) for User plus (8 + 2) for Tab. Show is not part of the key, so
            // each User and Tab pair must be unique.
            PAGINATION_idx.Add(new  stHdrOO4Oindex()
			{
                szTableName = @"PAGINATION",
                siIdxId = 1,
                szName = @"PAGINATION_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]{1, 2}
			});            

            
            // lRecSize 30 is Show's lEndPos 28 plus 2, and siNumCol 3 matches the list.
            PAGINATION_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PAGINATION",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = PAGINATION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PAGINATION_idx
            };
  
        }
    }
}
