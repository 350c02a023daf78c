/*
 * Gives the fixed layout of the OVERDUE table: twelve column descriptors, one unique primary index
 * on the first column, and a table descriptor that links both lists. The constructor builds them
 * in that order, and GetTableDefn returns the result.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
		public class OVERDUE
    {
    	public List<stHdrOO4Ocol> OVERDUE_col
        {
            get;
            set;
        }
    	public List<stHdrOO4Oindex> OVERDUE_idx
        {
            get;
            set;
        }		
        public stHdrOO4Otbl OVERDUE_tab
        {
            get;
            set;
        }

		/// <summary>
		/// Returns the current OVERDUE_tab, which callers can replace through its public setter.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
        {
            return OVERDUE_tab;
        }

        public OVERDUE()
        {
            // Offsets follow a two-byte gap rule. FunctionName starts at 62 because Description
            // ends at 60, and it ends at 62 + 51 = 113. Limit and MsgFrequency have lPrec 10, yet
            // like every siType 2 column here they are 8 bytes wide. The siType 96 columns take
            // lPrec plus one.
            OVERDUE_col = new List<stHdrOO4Ocol>() 
			{
			    new stHdrOO4Ocol(){siColId = 1, szName = @"Overdue",siType = 96, lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7 },
			    new stHdrOO4Ocol(){siColId = 2, szName = @"Description",siType = 96, lPrec = 50,lBegPos = 9,lEndPos = 60,lMaxLen = 51 },
			    new stHdrOO4Ocol(){siColId = 3, szName = @"FunctionName",siType = 96, lPrec = 50,lBegPos = 62,lEndPos = 113,lMaxLen = 51 },
			    new stHdrOO4Ocol(){siColId = 4, szName = @"Limit",siType = 2, lPrec = 10,lBegPos = 115,lEndPos = 123,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 5, szName = @"Period",siType = 2, lPrec = 5,lBegPos = 125,lEndPos = 133,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 6, szName = @"Active",siType = 2, lPrec = 5,lBegPos = 135,lEndPos = 143,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 7, szName = @"PerProducer",siType = 2, lPrec = 5,lBegPos = 145,lEndPos = 153,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 8, szName = @"AffectPatAssign",siType = 2, lPrec = 5,lBegPos = 155,lEndPos = 163,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 9, szName = @"MsgOnLimit",siType = 96, lPrec = 6,lBegPos = 165,lEndPos = 172,lMaxLen = 7 },
			    new stHdrOO4Ocol(){siColId = 10, szName = @"MsgOnExtension",siType = 96, lPrec = 6,lBegPos = 174,lEndPos = 181,lMaxLen = 7 },
			    new stHdrOO4Ocol(){siColId = 11, szName = @"MsgFrequency",siType = 2, lPrec = 10,lBegPos = 183,lEndPos = 191,lMaxLen = 8 },
			    new stHdrOO4Ocol(){siColId = 12, szName = @"MsgPeriod",siType = 2, lPrec = 5,lBegPos = 193,lEndPos = 201,lMaxLen = 8 }			
            };
            
            
            OVERDUE_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 9 comes from the Overdue column's lMaxLen 7 plus 2. Changing that column's
            // width means changing this number too.
            OVERDUE_idx.Add(new  stHdrOO4Oindex()
			{
                szTableName = @"OVERDUE",
                siIdxId = 1,
                szName = @"OVERDUE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[]{1}
			});            

            
            // lRecSize 203 equals MsgPeriod's lEndPos 201 plus 2. lBufSize 258 is a separate
            // literal that is not computed from the columns here, so it must be kept in step by
            // hand.
            OVERDUE_tab = new stHdrOO4Otbl()
            {
                szTableName = @"OVERDUE",
                siNumCol = 12,
                lRecSize = 203,
                lBufSize = 258,
                pColumn = OVERDUE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OVERDUE_idx
            };
  
        }
    }
}
