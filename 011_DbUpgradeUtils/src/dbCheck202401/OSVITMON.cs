/*
 * Describes the layout of one table, OSVITMON, as plain objects. It holds a list of column
 * descriptors with fixed byte positions, a list with a single unique primary index, and a table
 * descriptor that bundles both with record and buffer sizes. The constructor fills all three in
 * that order, and GetTableDefn hands back the finished table descriptor. Nothing here reads or
 * writes a database.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
		public class OSVITMON
    {
    	/// <summary>
    	/// Column descriptors in siColId order, from 1 to 13; the table descriptor's pColumn is set
    	/// to this list.
    	/// </summary>
    	public List<stHdrOO4Ocol> OSVITMON_col
        {
            get;
            set;
        }
    	public List<stHdrOO4Oindex> OSVITMON_idx
        {
            get;
            set;
        }		
        public stHdrOO4Otbl OSVITMON_tab
        {
            get;
            set;
        }

		/// <summary>
		/// Returns whatever OSVITMON_tab holds now. The setter is public, so this can differ from
		/// the object the constructor built.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
        {
            return OSVITMON_tab;
        }

        public OSVITMON()
        {
            // Each column starts two bytes after the previous one ends and spans lMaxLen bytes,
            // for example Description runs from 9 to 40, and 40 - 9 = 31. Columns with siType 96
            // or 1 have lMaxLen one more than lPrec, while every siType 2 column takes 8 bytes
            // whatever its lPrec.
            OSVITMON_col = new List<stHdrOO4Ocol>() 
			{
			    new stHdrOO4Ocol(){siColId = 1, szName = @"VitMon",siType = 96, lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7 },
			    new stHdrOO4Ocol(){siColId = 2, szName = @"Description",siType = 1, lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31 },
			    new stHdrOO4Ocol(){siColId = 3, szName = @"IsMobile",siType = 2, lPrec = 5,lBegPos = 42,lEndPos = 50,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 4, szName = @"Interface",siType = 2, lPrec = 5,lBegPos = 52,lEndPos = 60,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 5, szName = @"SupportHeartRate",siType = 2, lPrec = 5,lBegPos = 62,lEndPos = 70,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 6, szName = @"SupportTemperature",siType = 2, lPrec = 5,lBegPos = 72,lEndPos = 80,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 7, szName = @"SupportRespRate",siType = 2, lPrec = 5,lBegPos = 82,lEndPos = 90,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 8, szName = @"SupportBloodPressure",siType = 2, lPrec = 5,lBegPos = 92,lEndPos = 100,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 9, szName = @"SupportSpO2",siType = 2, lPrec = 5,lBegPos = 102,lEndPos = 110,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 10, szName = @"SupportECO2",siType = 2, lPrec = 5,lBegPos = 112,lEndPos = 120,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 11, szName = @"SupportEKG",siType = 2, lPrec = 5,lBegPos = 122,lEndPos = 130,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 12, szName = @"SupportPanic",siType = 2, lPrec = 5,lBegPos = 132,lEndPos = 140,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 13, szName = @"Inactive",siType = 2, lPrec = 5,lBegPos = 142,lEndPos = 150,lMaxLen = 8 }			
            };
            
            
            OSVITMON_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 9 is the key column's lMaxLen 7 plus 2. This matches siColIdxId {1} naming
            // the VitMon column by its siColId.
            OSVITMON_idx.Add(new  stHdrOO4Oindex()
			{
                szTableName = @"OSVITMON",
                siIdxId = 1,
                szName = @"OSVITMON_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[]{1}
			});            

            
            // Built last because pColumn and pIndex take the two lists above, which are null until
            // the constructor assigns them. siNumCol 13 and siNumIdx 1 must agree with the list
            // counts. lRecSize 152 is the last lEndPos, 150, plus 2.
            OSVITMON_tab = new stHdrOO4Otbl()
            {
                szTableName = @"OSVITMON",
                siNumCol = 13,
                lRecSize = 152,
                lBufSize = 218,
                pColumn = OSVITMON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OSVITMON_idx
            };
  
        }
    }
}
