/*
 * Defines the CQACCESS table as literals: four 8-byte type 2 columns (CustQry, SLevel, UserId,
 * Access), one primary, unique index over the first three, and a header referring to both lists.
 * The constructor builds the columns, the index and the header in that order, and GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;

    public class CQACCESS
    {
        public List<stHdrOO4Ocol> CQACCESS_col {get;set;}
        public List<stHdrOO4Oindex> CQACCESS_idx {get; set;}
        public stHdrOO4Otbl CQACCESS_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return CQACCESS_tab;
        }

        /// <summary>
        /// The primary key's lKeyLen of 30 matches the lPrec of its three key columns, 10 each.
        /// Access, with lPrec 5, is left out of the key, and siFldsInKey 3 equals the length of
        /// siColIdxId.
        /// </summary>
        public CQACCESS()
        {
        	//Set Columns Data
            this.CQACCESS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                { 
                    // Each column is 8 bytes followed by a 2-byte gap, so the spans are 0 to 8, 10
                    // to 18, 20 to 28 and 30 to 38. lRecSize 40 is the last end plus 2.
                    siColId = 1, 
                    szName = "CustQry", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 2, 
                    szName = "SLevel", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 10, 
                    lEndPos = 18, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 3, 
                    szName = "UserId", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 20, 
                    lEndPos = 28, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 4, 
                    szName = "Access", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 30, 
                    lEndPos = 38, 
                    lMaxLen = 8 
                },
            };

            //Incorporate the indexes
            this.CQACCESS_idx = new List<stHdrOO4Oindex>();
			//index 1
			this.CQACCESS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"CQACCESS",
                siIdxId = 1,
                szName = @"CQACCESS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 1,2,3 }
            });
			
            //Create the table structure
            this.CQACCESS_tab = new stHdrOO4Otbl()
            {
                szTableName = "CQACCESS",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = this.CQACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CQACCESS_idx
            };
        }
    }
}
