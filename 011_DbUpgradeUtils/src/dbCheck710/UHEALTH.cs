/*
 * Describes the UHEALTH table in code: nine column entries, a unique primary index on UHealth and
 * a non-unique index on User, all tied together by a table header. The columns match the last nine
 * of UHEALHIS with the same type codes, precisions and widths. Each one starts ten positions
 * earlier because there is no leading UHealHis column. The constructor fills both lists before
 * creating the header, which takes the list references as they are at that moment. GetTableDefn
 * returns that header.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck710 {
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Table "UHEALTH" definition (Open ROAD)
    /// 
    /// Columns:
    /// Name     	             Type	Length	Nulls	Encoding	DfltValue
    /// UHealth                  INTEGER	4   	false	          	          
    /// User                     INTEGER	4   	true	          	          
    /// Health                   CHAR  	6   	false	          	          
    /// Category                 VARCHAR	30  	true	          	          
    /// Date                     DATE  	4   	true	          	          
    /// ExpiryDate               DATE  	4   	true	          	          
    /// Deleted                  INTEGER	4   	false	          	0         
    /// Audit                    INTEGER	4   	true	          	          
    /// Note                     VARCHAR	1000	true	          	          
    /// 
    /// Indices:
    /// Name                                    Type   	Unique	Colmns	MaxKeyLen	NumUniqueKeys
    /// UHEALTH_PRIMARY                         UNIQUE 	  Y   	    1	        10	            0
    /// UHEALTH_USER                            Index	  N   	    1	        10	          -…
    /// 
    /// </summary>
    public class UHEALTH
    {
        /// <summary>
        /// Entries are kept in siColId order, 1 to 9. The index entries refer to columns by these
        /// ids.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UHEALTH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UHEALTH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UHEALTH_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return UHEALTH_tab; }

        public UHEALTH() {
            // Example of the position chain: Category has lPrec 30 and lMaxLen 31, so it spans 29
            // to 60, and Date starts at 62, two past that end.
            UHEALTH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "UHealth", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Health", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Category", siType = 1, lPrec = 30, lBegPos = 29, lEndPos = 60, lMaxLen = 31 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Note", siType = 1, lPrec = 1000, lBegPos = 102, lEndPos = 1103, lMaxLen = 1001 },
            };
            // Filled before UHEALTH_tab is created, because the header keeps a reference to this
            // list.
            UHEALTH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Added first so that it sits at list position 0, matching siPrimaryIdx. lKeyLen 10 is
            // UHealth's lMaxLen of 8 plus 2.
            UHEALTH_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {
	                                           szTableName="UHEALTH",
	                                           siIdxId=1,
	                                           szName="UHEALTH_PRIMARY",
	                                           siPrimary=1,
	                                           siUnique=1,
	                                           siFldsInKey=1,
	                                           lKeyLen=10,
	                                           siColIdxId = new short[] {1}});
            // Non-unique index on siColId 2, the User column. Its key length uses the same 8 plus
            // 2 rule.
            UHEALTH_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {
	                                           szTableName="UHEALTH",
	                                           siIdxId=2,
	                                           szName="UHEALTH_USER",
	                                           siPrimary=0,
	                                           siUnique=0,
	                                           siFldsInKey=1,
	                                           lKeyLen=10,
	                                           siColIdxId = new short[] {2}});
	        // lRecSize 1105 is Note's lEndPos of 1103 plus 2. The column count 9 and index count 2
	        // are literals and have to be kept equal to the list sizes by hand.
	        UHEALTH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="UHEALTH",siNumCol=9,lRecSize=1105,lBufSize=1142,pColumn=UHEALTH_col,siNumIdx=2,siPrimaryIdx=0,pIndex=UHEALTH_idx };
        }
    }
}
#pragma warning restore 1591
