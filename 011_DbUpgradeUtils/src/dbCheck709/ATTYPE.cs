/*
 * Lays out the ATTYPE table as literal data: four 8-byte columns at offsets 0, 10, 20 and 30, a
 * unique primary index on column 1, and a header built last from both lists. GetTableDefn returns
 * the header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class ATTYPE
    {
        public List<stHdrOO4Ocol> ATTYPE_col { get; set; }
        public List<stHdrOO4Oindex> ATTYPE_idx { get; set; }
        public stHdrOO4Otbl ATTYPE_tab { get; set; }

        // return the table definition
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header built last in the constructor, unless a caller replaced it
            // through the setter.
            return this.ATTYPE_tab;
        }

		
		public ATTYPE ()
		{
			// ATTYPE columns
			this.ATTYPE_col = new List<stHdrOO4Ocol>
				{
					new stHdrOO4Ocol{
						// Every column here is siType 2 with lMaxLen 8 and a two-byte gap after
						// it. The last one ends at 38, giving lRecSize 40.
						siColId    =    1,
						szName     =    "Type",
						siType     =    2,
						lPrec      =    5,
						lBegPos    =    0 ,
						lEndPos    =    8 ,
						lMaxLen    =    8
					},
					new stHdrOO4Ocol{
						siColId    =  2,
						szName     =  "Stored",
						siType     =  2,
						lPrec      =  5,
						lBegPos    =  10,
						lEndPos    =  18,
						lMaxLen    =  8
					},
					new stHdrOO4Ocol{
						siColId    =  3,
						szName     =  "AtSect",
						siType     =  2,
						lPrec      =  10,
						lBegPos    =  20,
						lEndPos    =  28,
						lMaxLen    =  8
					},
					new stHdrOO4Ocol{
						siColId    =  4,
						szName     =  "AtTab",
						siType     =  2,
						lPrec      =  10,
						lBegPos    =  30,
						lEndPos    =  38,
						lMaxLen    =  8
					}
				
				};

			// ATTYPE index
			this.ATTYPE_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex
				{
					// The key is siColId 1. lKeyLen 10 is its lMaxLen 8 plus two. siPrimaryIdx 0
					// points at this, the only entry.
					szTableName  =  "ATTYPE",
					siIdxId      =  1      ,
					szName       =  "ATTYPE_PRIMARY"  ,
					siPrimary    =  1      ,
					siUnique     =  1      ,
					siFldsInKey  =  1      ,
					lKeyLen      =  10 ,
					siColIdxId   =  new short [] { 1    } // Utilized columns
				}

			};

			// ATTYPE table
			this.ATTYPE_tab = new stHdrOO4Otbl() 
			{
				szTableName    =  "ATTYPE",
				siNumCol       =  4,
				lRecSize       =  40,
				lBufSize       =  58,
				pColumn        =  this.ATTYPE_col,
				siNumIdx       =  1,
				siPrimaryIdx   =  0,
				pIndex         =  this.ATTYPE_idx
			};

		}
		
	}
}
