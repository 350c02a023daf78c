/*
 * Defines the CUSTRCAT table layout: four columns in a 63-byte record and one unique primary index
 * on CustRCat alone. The constructor builds the columns, then the index, then the table header
 * that refers to both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CUSTRCAT
    {
        #region  -- Dependency Variables
        #endregion  -- Dependency Variables

        #region --  Static Table Definition
        // CUSTRCAT Record size is 63, total 4 fields,1 index;
        //  Field Info
        public List<stHdrOO4Ocol> CUSTRCAT_col { get; set; }
        #endregion  -- Static Table Definition

        // table structure information 
        public List<stHdrOO4Oindex> CUSTRCAT_idx { get; set; }
        public stHdrOO4Otbl CUSTRCAT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTRCAT_tab;
        }

        public CUSTRCAT()
        {
            // Offsets step by lMaxLen plus 2: CustRCat runs 0 to 8, Description runs 10 to 41
            // (lPrec 30, lMaxLen 31), Order starts at 43 and Inactive runs 53 to 61.
            CUSTRCAT_col = new List<stHdrOO4Ocol>
            {
                // CUSTRCAT Record size 63;
                //  field: Restitution Catagory, CustRCat, Small Integer[10] : [0 - 8]
                new stHdrOO4Ocol{siColId=1, szName="CustRCat",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                //			    field: Description, Description, Char[30] : [10 - 41]
                new stHdrOO4Ocol{siColId=2, szName="Description",siType=1,lPrec=30,lBegPos=10,lEndPos=41,lMaxLen=31},
                //			    field: Display order, Order, Small Integer[5] : [43 - 51]
                new stHdrOO4Ocol{siColId=3, szName="Order",siType=2,lPrec=5,lBegPos=43,lEndPos=51,lMaxLen=8},
                //			    field: Inactive Restitution Category, Inactive, Logical[5] : [53 - 61]
                new stHdrOO4Ocol{siColId=4, szName="Inactive",siType=2,lPrec=5,lBegPos=53,lEndPos=61,lMaxLen=8},
            };

         CUSTRCAT_idx = new List<stHdrOO4Oindex>
         {
                new stHdrOO4Oindex
				{
					// This is a one-column key, so lKeyLen 10 is the single 10-byte slot of
					// CustRCat. siColIdxId names that column by siColId 1.
					szTableName="CUSTRCAT",siIdxId=1,szName="CUSTRCAT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,
					siColIdxId = new short[] { 1, },
            },

            };

            // This header must follow both list assignments because it captures their current
            // values. lRecSize 63 is Inactive's lEndPos of 61 plus 2.
            CUSTRCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTRCAT",
                siNumCol = 4,
                lRecSize = 63,
                lBufSize = 74,
                pColumn = CUSTRCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTRCAT_idx
            };

        }
    }
}
