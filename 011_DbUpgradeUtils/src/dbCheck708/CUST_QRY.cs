/*
 * Describes the CUST_QRY table layout as plain data. The constructor fills a column list and an
 * index list, then wraps both in one table descriptor, which GetTableDefn hands back. Every size
 * and offset is a literal, so nothing is computed at run time. The two lists must be built before
 * the descriptor, because its initializer reads both properties and would otherwise store null.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class CUST_QRY
    {

          public List<stHdrOO4Ocol> CUST_QRY_col { get; set; }
       
        public List<stHdrOO4Oindex> CUST_QRY_idx { get; set; }

        public stHdrOO4Otbl CUST_QRY_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built by the constructor, or any descriptor assigned to
        /// CUST_QRY_tab since then.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUST_QRY_tab;
        }


        public CUST_QRY()
        {
                    //list of columns for this table
                    CUST_QRY_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol() {
		// Each column starts two bytes past the end of the one before, and lEndPos = lBegPos +
		// lMaxLen: the description column runs from 20 to 20+51=71, so the next column begins at
		// 73.
		siColId = 1,
		szName = "CUST_QRY_AutoDec",
		siType = 2,
		lPrec = 10, 
		lBegPos = 0, 
		lEndPos = 8, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 2,
		szName = "CUST_QRY_Type",
		siType = 2,
		lPrec = 10, 
		lBegPos = 10, 
		lEndPos = 18, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 3,
		szName = "CUST_QRY_Description",
		siType = 96,
		lPrec = 50, 
		lBegPos = 20, 
		lEndPos = 71, 
		lMaxLen = 51
	},
	new stHdrOO4Ocol() {
		siColId = 4,
		szName = "CUST_QRY_DATA",
		siType = 113,
		lPrec = 1, 
		lBegPos = 73, 
		lEndPos = 557, 
		lMaxLen = 484
	},
	new stHdrOO4Ocol() {
		siColId = 5,
		szName = "CUST_QRY_Comment",
		siType = 1,
		lPrec = 200, 
		lBegPos = 559, 
		lEndPos = 760, 
		lMaxLen = 201
	},
	new stHdrOO4Ocol() {
		siColId = 6,
		szName = "CreateUser",
		siType = 2,
		lPrec = 10, 
		lBegPos = 762, 
		lEndPos = 770, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 7,
		szName = "CreateDate",
		siType = 12,
		lPrec = 1, 
		lBegPos = 772, 
		lEndPos = 780, 
		lMaxLen = 8
	}
};



                    
                     //list of indexes for table
                    List<stHdrOO4Oindex> ltCUST_QRYIndices = new List<stHdrOO4Oindex>(){
 new stHdrOO4Oindex { szTableName = "CUST_QRY",siIdxId = 1,szName = "CUST_QRY_PrimaryIndex",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId=new short[]{	1}	}
,new stHdrOO4Oindex { szTableName = "CUST_QRY",siIdxId = 2,szName = "CUST_QRY_Type",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId=new short[]{	2}	}
,new stHdrOO4Oindex { szTableName = "CUST_QRY",siIdxId = 3,szName = "SYS_IL0000035234C00004$$",siPrimary = 0,siUnique = 1,siFldsInKey = 0,lKeyLen = 0,siColIdxId=new short[]{}	}
};
                    // lKeyLen adds two to each key column's lMaxLen, so 8+2=10 here; siColIdxId
                    // holds siColId numbers, not list positions, and the third entry has no key
                    // columns and a zero key length.
                    CUST_QRY_idx = ltCUST_QRYIndices;


                    // lRecSize 782 is the last column's end, 780, plus two; siNumCol 7 and
                    // siNumIdx 3 must match the list counts, and siPrimaryIdx 0 is the list
                    // position of the primary index.
                    CUST_QRY_tab = new stHdrOO4Otbl
                    {
                        szTableName = "CUST_QRY",
                        siNumCol = 7,
                        lRecSize = 782,
                        lBufSize = 810,
                        pColumn = CUST_QRY_col,
                        siNumIdx = 3,
                        siPrimaryIdx = 0,
                        pIndex = CUST_QRY_idx
                    };

        }


    }

}
