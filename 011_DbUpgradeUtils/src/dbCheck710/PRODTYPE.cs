/*
 * Builds a fixed description of the PRODTYPE table in its constructor: seven column descriptors,
 * one primary index on column 1, and a table descriptor that refers to both lists. GetTableDefn
 * then returns that table descriptor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PRODTYPE
    {

        public List<stHdrOO4Ocol> PRODTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PRODTYPE_idx { get; set; }
        public stHdrOO4Otbl PRODTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRODTYPE_tab;
        }
        public PRODTYPE()
        {
// Each column starts two positions after the previous one ends, so lBegPos is the prior lEndPos
// plus 2 (Code ends at 2 and Description begins at 4). Each lMaxLen equals lEndPos minus lBegPos
// (25 - 4 = 21 for Description).
PRODTYPE_col = new List<stHdrOO4Ocol>() { 
	new stHdrOO4Ocol() {
		siColId = 1 ,
		szName = "Code" ,
		siType = 96 ,
		lPrec = 1 ,
		lBegPos = 0 ,
		lEndPos = 2 ,
		lMaxLen = 2
	},
	new stHdrOO4Ocol() {
		siColId = 2 ,
		szName = "Description" ,
		siType = 96 ,
		lPrec = 20 ,
		lBegPos = 4 ,
		lEndPos = 25 ,
		lMaxLen = 21
	},
	new stHdrOO4Ocol() {
		siColId = 3 ,
		szName = "Type" ,
		siType = 2 ,
		lPrec = 5 ,
		lBegPos = 27 ,
		lEndPos = 35 ,
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 4 ,
		szName = "RequestsLimited" ,
		siType = 2 ,
		lPrec = 5 ,
		lBegPos = 37 ,
		lEndPos = 45 ,
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 5 ,
		szName = "SubType" ,
		siType = 2 ,
		lPrec = 5 ,
		lBegPos = 47 ,
		lEndPos = 55 ,
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 6 ,
		szName = "HygOnChildren" ,
		siType = 2 ,
		lPrec = 5 ,
		lBegPos = 57 ,
		lEndPos = 65 ,
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 7 ,
		szName = "HygOnLowPerioRiskPt" ,
		siType = 2 ,
		lPrec = 5 ,
		lBegPos = 67 ,
		lEndPos = 75 ,
		lMaxLen = 8
	}
};
				   var prodtypeIndexes = new List<stHdrOO4Oindex>();


			// lKeyLen 4 is the key column's lMaxLen plus 2 (Code is 2 wide). The value 1 in
			// siColIdxId matches Code's siColId.
			prodtypeIndexes.Add(new stHdrOO4Oindex() {
		szTableName = "PRODTYPE" , 
		siIdxId = 1 ,
		szName = "PRODTYPE_PRIMARY" ,
		siPrimary = 1 ,
		siUnique = 1 ,
		siFldsInKey = 1 ,
		lKeyLen = 4 ,
		siColIdxId = new short[] { 1 }
 });
PRODTYPE_idx = prodtypeIndexes;
	// lRecSize 77 is the last column's lEndPos 75 plus 2. siPrimaryIdx 0 is the primary index's
	// zero-based position in PRODTYPE_idx.
	PRODTYPE_tab = new stHdrOO4Otbl() {
				szTableName = "PRODTYPE" , 
		siNumCol = 7 ,
		lRecSize = 77 ,
		lBufSize = 106 ,
		pColumn = PRODTYPE_col,
		siNumIdx = 1 ,
		siPrimaryIdx = 0 ,
		pIndex = PRODTYPE_idx
	};
        }
    }
}
