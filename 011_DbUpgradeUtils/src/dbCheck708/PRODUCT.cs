/*
 * Builds, in its constructor, a fixed description of the PRODUCT table: 25 column descriptors with
 * their positions in a flat record, one primary index over column 1, and a table header that ties
 * both lists to the record size. The column and index lists are built first and then handed to the
 * header, so the header and the two list properties refer to the same List objects. GetTableDefn
 * returns that header as built. Nothing here is read from a database, so every value must be kept
 * consistent by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
	public class PRODUCT
	{
		/// <summary>
		/// Column descriptors in record order; assigning a new list here after construction leaves
		/// PRODUCT_tab.pColumn pointing at the old list, so the two would disagree.
		/// </summary>
		public List<stHdrOO4Ocol> PRODUCT_col { get; set; }
		public List<stHdrOO4Oindex> PRODUCT_idx { get; set; }
		public stHdrOO4Otbl PRODUCT_tab { get; set; }

		/// <summary>
		/// Returns the header built by the constructor; it is null only if a caller has set
		/// PRODUCT_tab to null.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return PRODUCT_tab;
		}
		public PRODUCT()
		{
			PRODUCT_col = new List<stHdrOO4Ocol>()
				{
					new stHdrOO4Ocol
					{
						// Each column starts two positions after the previous lEndPos, and lEndPos
						// is lBegPos plus lMaxLen: here 0 + 8 = 8, so PrdType begins at 10.
						// Columns with siType 2 take 8 whatever their lPrec, while siType 1 and 96
						// take lPrec + 1; for example, Description with lPrec 50 gets lMaxLen 51
						// and spans 29 to 80. Changing any width means shifting every later
						// lBegPos and lEndPos and the table's lRecSize.
						siColId = 1,
						siType = 2,
						szName = "Product",
						lPrec = 10,
						lBegPos = 0,
						lEndPos = 8,
						lMaxLen = 8
					},

					new stHdrOO4Ocol
					{
						siColId = 2,
						siType = 2,
						szName = "PrdType",
						lPrec = 10,
						lBegPos = 10,
						lEndPos = 18,
						lMaxLen = 8
					},

					new stHdrOO4Ocol
					{
						siColId = 3,
						siType = 96,
						szName = "PrdCat",
						lPrec = 6,
						lBegPos = 20,
						lEndPos = 27,
						lMaxLen = 7
					},
                    
    				new stHdrOO4Ocol
					{ 
						siColId = 4,
						siType = 1, 
						szName = "Description",
                        lPrec = 50,
						lBegPos = 29,
						lEndPos = 80,
						lMaxLen = 51
					},
					new stHdrOO4Ocol
					{
						siColId = 5,
						siType = 1,
						szName = "ProductCode",
						lPrec = 20,
						lBegPos = 82,
						lEndPos = 103,
						lMaxLen = 21
					},
                    
					new stHdrOO4Ocol
					{
						siColId = 6,
						siType = 2,
						szName = "CanOrder",
						lPrec = 5,
						lBegPos = 105,
						lEndPos = 113,
						lMaxLen = 8
					},
                    
					new stHdrOO4Ocol
					{
						siColId = 7,
						siType = 2,
						szName = "Inactive",
						lPrec = 5,
						lBegPos = 115,
						lEndPos = 123,
						lMaxLen = 8
					},
    
    				new stHdrOO4Ocol
					{
						siColId = 8,
						siType = 1,
						szName = "Manufacturer",
						lPrec = 50,
						lBegPos = 125,
						lEndPos = 176,
						lMaxLen = 51
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 9,
						siType = 1,
						szName = "UPCCode",
						lPrec = 30,
						lBegPos = 178,
						lEndPos = 209,
						lMaxLen = 31
					},

					new stHdrOO4Ocol
					{
						siColId = 10,
						siType = 1,
						szName = "Unit",
						lPrec = 10,
						lBegPos = 211,
						lEndPos = 222,
						lMaxLen = 11
					},
                    
					new stHdrOO4Ocol
					{
						siColId = 11,
						siType = 2,
						szName = "ItemsPerUnit",
						lPrec = 5,
						lBegPos = 224,
						lEndPos = 232,
						lMaxLen = 8
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 12,
						siType = 1,
						szName = "ItemsPerDesc",
						lPrec = 10,
						lBegPos = 234,
						lEndPos = 245,
						lMaxLen = 11
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 13,
						siType = 2,
						szName = "WeightPerUnit",
						lPrec = 0,
						lBegPos = 247,
						lEndPos = 255,
						lMaxLen = 8
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 14,
						siType = 1,
						szName = "WeightUnit",
						lPrec = 10,
						lBegPos = 257,
						lEndPos = 268,
						lMaxLen = 11
					},
                    
    			new stHdrOO4Ocol
					{
						siColId = 15,
						siType = 2,
						szName = "CostPerUnit",
						lPrec = 0,
						lBegPos = 270,
						lEndPos = 278,
						lMaxLen = 8
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 16,
						siType = 2,
						szName = "CostMethod",
						lPrec = 5,
						lBegPos = 280,
						lEndPos = 288,
						lMaxLen = 8
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 17,
						siType = 2,
						szName = "AverageCost",
						lPrec = 0,
						lBegPos = 290,
						lEndPos = 298,
						lMaxLen = 8
					},
    
					new stHdrOO4Ocol
					{
						siColId = 18,
						siType = 2,
						szName = "IsDividable",
						lPrec = 5,
						lBegPos = 300,
						lEndPos = 308,
						lMaxLen = 8
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 19,
						siType = 2,
						szName = "LeadTime",
						lPrec = 5,
						lBegPos = 310,
						lEndPos = 318,
						lMaxLen = 8
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 20,
						siType = 2,
						szName = "LeadUnit",
						lPrec = 5,
						lBegPos = 320,
						lEndPos = 328,
						lMaxLen = 8
					},

					new stHdrOO4Ocol
					{
						siColId = 21,
						siType = 96,
						szName = "InvOType",
						lPrec = 6,
						lBegPos = 330,
						lEndPos = 337,
						lMaxLen = 7
					},
                    
					new stHdrOO4Ocol
					{
						siColId = 22,
						siType = 2,
						szName = "TrackExpiryDate",
						lPrec = 5,
						lBegPos = 339,
						lEndPos = 347,
						lMaxLen = 8
					},
                    
					new stHdrOO4Ocol
					{
						siColId = 23,
						siType = 2,
						szName = "Vendor",
						lPrec = 10,
						lBegPos = 349,
						lEndPos = 357,
						lMaxLen = 8
					},

					new stHdrOO4Ocol
					{
						siColId = 24,
						siType = 1,
						szName = "Comment",
						lPrec = 200,
						lBegPos = 359,
						lEndPos = 560,
						lMaxLen = 201
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 25,
						siType = 1,
						szName = "PrintCode",
						lPrec = 20,
						lBegPos = 562,
						lEndPos = 583,
						lMaxLen = 21
					},
                    

				};

			List<stHdrOO4Oindex> PRODUCT_idx_local = new List<stHdrOO4Oindex>();
			// siColIdxId holds siColId values, not list positions, so 1 means the Product column;
			// lKeyLen 10 is that column's lMaxLen 8 plus the same two-position gap used between
			// columns.
			PRODUCT_idx_local.Add(new stHdrOO4Oindex
			{
				szTableName = "PRODUCT",
				siIdxId = 1,
				szName = "PRODUCT_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1 }
			});

			PRODUCT_idx = PRODUCT_idx_local;




			// Built last because it takes the already filled column and index lists; created
			// earlier, it would capture null. siNumCol 25 and siNumIdx 1 repeat the list counts
			// and must change with them. lRecSize 585 is the last column's lEndPos 583 plus 2.
			// siPrimaryIdx 0 is the zero-based position of PRODUCT_PRIMARY in pIndex, while its
			// siIdxId is 1-based. lBufSize is set separately and is larger than lRecSize.
			PRODUCT_tab = new stHdrOO4Otbl
			{
				szTableName = "PRODUCT",
				siNumCol = 25,
				lRecSize = 585,
				lBufSize = 678,
				pColumn = PRODUCT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = PRODUCT_idx
			};
		}
	}
}
