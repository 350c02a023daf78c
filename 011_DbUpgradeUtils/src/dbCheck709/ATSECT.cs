/*
 * Holds the fixed layout of the ATSECT table: four columns, one unique primary index on the first
 * column, and a header tying them together. The constructor fills all three in a fixed order, and
 * GetTableDefn hands out the header. The header repeats counts and sizes that must match the
 * lists: siNumCol 4 and lRecSize 53.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class ATSECT
    {
        public List<stHdrOO4Ocol> ATSECT_col { get; set; }
        public List<stHdrOO4Oindex> ATSECT_idx { get; set; }
        public stHdrOO4Otbl ATSECT_tab { get; set; }

        // return the table definition
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header built in the constructor unless a caller has since replaced it
            // through the setter.
            return this.ATSECT_tab;
        }

		
		/// <summary>
		/// Columns and index are assigned first, because the header's pColumn and pIndex copy these
		/// property values and would get null otherwise.
		/// </summary>
		public ATSECT ()
		{

            // ATSECT columns
            this.ATSECT_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol{
                        // siType 2 entries take 8 bytes whatever their lPrec (10 or 5). The siType
                        // 1 Description column takes lPrec 20 plus one, so it spans 20–41 with
                        // lMaxLen 21. Inactive then starts two later at 43, and lRecSize 53 is its
                        // end 51 plus two. Changing one width shifts every later lBegPos and
                        // lEndPos and the header's lRecSize.
                        siColId    =    1,
                        szName     =    "AtSect",
                        siType     =    2,
                        lPrec      =    10,
                        lBegPos    =    0 ,
                        lEndPos    =    8 ,
                        lMaxLen    =    8
                    },
                    new stHdrOO4Ocol{
                        siColId    =    2,
                        szName     =    "Order",
                        siType     =    2,
                        lPrec      =    5,
                        lBegPos    =    10,
                        lEndPos    =    18,
                        lMaxLen    =    8
                    },
                    new stHdrOO4Ocol{
                        siColId    =    3,
                        szName     =    "Description",
                        siType     =    1,
                        lPrec      =    20,
                        lBegPos    =    20,
                        lEndPos    =    41,
                        lMaxLen    =    21
                    },
                    new stHdrOO4Ocol{
                        siColId    =    4,
                        szName     =    "Inactive",
                        siType     =    2,
                        lPrec      =    5,
                        lBegPos    =    43,
                        lEndPos    =    51,
                        lMaxLen    =    8
                    }
                
                };

            // ATSECT index
            this.ATSECT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 10 is the key column's lMaxLen 8 plus two. The key is column 1,
                    // named by siColId.
                    szTableName  =  "ATSECT",
                    siIdxId      =  1      ,
                    szName       =  "ATSECT_PRIMARY"  ,
                    siPrimary    =  1      ,
                    siUnique     =  1      ,
                    siFldsInKey  =  1      ,
                    lKeyLen      =  10 ,
                    siColIdxId   =  new short [] { 1    } // Utilized columns
                }

            };

            // ATSECT table
            this.ATSECT_tab = new stHdrOO4Otbl() 
            {
                szTableName    =  "ATSECT",
                siNumCol       =  4,
                lRecSize       =  53,
                lBufSize       =  66,
                pColumn        =  this.ATSECT_col,
                siNumIdx       =  1,
                siPrimaryIdx   =  0,
                pIndex         =  this.ATSECT_idx
            };

		}
	}
}
