/*
 * Defines the AUDITHIS table layout as constants: seven columns, three indexes and a header that
 * references both lists, assembled in that order by the constructor and returned by GetTableDefn.
 * Two of the indexes are composite keys whose lengths are summed from their columns. The primary
 * index sits second in the list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class AUDITHIS
    {
        public List<stHdrOO4Ocol> AUDITHIS_col { get; set; }
        public List<stHdrOO4Oindex> AUDITHIS_idx { get; set; }
        public stHdrOO4Otbl AUDITHIS_tab { get; set; }

        // return the table definition
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header set by the constructor or a later assignment through the setter.
            return this.AUDITHIS_tab;
        }
		
		
		/// <summary>
		/// Lists are built before the header, whose pColumn and pIndex read them and would
		/// otherwise receive null.
		/// </summary>
		public AUDITHIS ()
		{
			// AUDITHIS columns
			this.AUDITHIS_col = new List<stHdrOO4Ocol>
				{
					new stHdrOO4Ocol{
						// The siType 12 Date column still takes 8 bytes. The siType 96 TableName
						// takes lPrec 8 plus one, so it spans 50–59 with lMaxLen 9. HistoryType
						// follows at 61 and ends at 69, so lRecSize is 71.
						siColId    =    1,
						szName     =    "Audit",
						siType     =    2,
						lPrec      =    10,
						lBegPos    =    0 ,
						lEndPos    =    8 ,
						lMaxLen    =    8
					},
					new stHdrOO4Ocol{
						siColId    =  2,
						szName     =  "Date",
						siType     =  12,
						lPrec      =  1,
						lBegPos    =  10,
						lEndPos    =  18,
						lMaxLen    =  8
					},
					new stHdrOO4Ocol{
						siColId    =  3,
						szName     =  "Time",
						siType     =  2,
						lPrec      =  10,
						lBegPos    =  20,
						lEndPos    =  28,
						lMaxLen    =  8
					},
					new stHdrOO4Ocol{
						siColId    =  4,
						szName     =  "User",
						siType     =  2,
						lPrec      =  10,
						lBegPos    =  30,
						lEndPos    =  38,
						lMaxLen    =  8
					},
					new stHdrOO4Ocol{
						siColId    =  5,
						szName     =  "StationId",
						siType     =  2,
						lPrec      =  10,
						lBegPos    =  40,
						lEndPos    =  48,
						lMaxLen    =  8
					},
					new stHdrOO4Ocol{
						siColId    =  6,
						szName     =  "TableName",
						siType     =  96,
						lPrec      =  8,
						lBegPos    =  50,
						lEndPos    =  59,
						lMaxLen    =  9
					},
					new stHdrOO4Ocol{
						siColId    =  7,
						szName     =  "HistoryType",
						siType     =  2,
						lPrec      =  5,
						lBegPos    =  61,
						lEndPos    =  69,
						lMaxLen    =  8
					}
				
				};

			// AUDITHIS index
			this.AUDITHIS_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex
				{
					// A composite lKeyLen sums each key column's lMaxLen plus two. AUDITHIS_DATE
					// uses columns 4 (User) then 2 (Date): 10 + 10 = 20. AUDITHIS_USER uses 4 then
					// 6 (TableName): 10 + (9 + 2) = 21. The primary is the second entry, so
					// siPrimaryIdx is 1.
					szTableName  =  "AUDITHIS",
					siIdxId      =  1      ,
					szName       =  "AUDITHIS_DATE"  ,
					siPrimary    =  0      ,
					siUnique     =  0      ,
					siFldsInKey  =  2      ,
					lKeyLen      =  20 ,
					siColIdxId   =  new short [] { 4,2 } // Utilized columns
				},
				new stHdrOO4Oindex
				{
					szTableName  =  "AUDITHIS",
					siIdxId      =  2      ,
					szName       =  "AUDITHIS_PRIMARY"  ,
					siPrimary    =  1      ,
					siUnique     =  1      ,
					siFldsInKey  =  1      ,
					lKeyLen      =  10 ,
					siColIdxId   =  new short [] { 1    } // Utilized columns
				},
				new stHdrOO4Oindex
				{
					szTableName  =  "AUDITHIS",
					siIdxId      =  3      ,
					szName       =  "AUDITHIS_USER"  ,
					siPrimary    =  0      ,
					siUnique     =  0      ,
					siFldsInKey  =  2      ,
					lKeyLen      =  21 ,
					siColIdxId   =  new short [] { 4,6 } // Utilized columns
				}

			};

			// AUDITHIS table
			this.AUDITHIS_tab = new stHdrOO4Otbl() 
			{
				szTableName    =  "AUDITHIS",
				siNumCol       =  7,
				lRecSize       =  71,
				lBufSize       =  98,
				pColumn        =  this.AUDITHIS_col,
				siNumIdx       =  3,
				siPrimaryIdx   =  1,
				pIndex         =  this.AUDITHIS_idx
			};

		}

	}
}
