/*
 * Describes the UHEALHIS table in code as ten column entries, two index entries and a table
 * header, all created by the constructor. The header's pColumn and pIndex are the same list
 * objects held by UHEALHIS_col and UHEALHIS_idx. Those lists are filled before the header is
 * built, so the header GetTableDefn returns already points at them. The entries record only names,
 * type codes, precisions and positions. None of them sets the nullability or default value listed
 * in the summary.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck710 {
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Table "UHEALHIS" definition (Open ROAD)
    /// 
    /// Columns:
    /// Name     	             Type	Length	Nulls	Encoding	DfltValue
    /// UHealHis                 INTEGER	4   	false	          	          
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
    /// UHEALHIS_PRIMARY                        UNIQUE 	  Y   	    1	        10	            0
    /// UHEALHIS_UHEALTH                        Index	  N   	    1	        10	          -…
    /// 
    /// </summary>
    public class UHEALHIS 
    {
        /// <summary>
        /// Kept in siColId order, 1 to 10. Index entries name their key columns by these siColId
        /// values.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UHEALHIS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UHEALHIS_idx { get; set; }
        /// <summary>
        /// GetTableDefn returns whatever this property holds, so replacing it through the setter
        /// changes that result.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UHEALHIS_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return UHEALHIS_tab; }

        public UHEALHIS() 
        {
            // Every entry keeps lEndPos = lBegPos + lMaxLen, and the next column starts at that
            // lEndPos plus 2. For example, Health runs from 30 to 37 (7 wide), so Category begins
            // at 39. Text entries have lMaxLen equal to lPrec plus 1, for example 30 and 31.
            UHEALHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "UHealHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "UHealth", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Health", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Category", siType = 1, lPrec = 30, lBegPos = 39, lEndPos = 70, lMaxLen = 31 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Date", siType = 12, lPrec = 1, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Note", siType = 1, lPrec = 1000, lBegPos = 112, lEndPos = 1113, lMaxLen = 1001 },
            };

            // The primary index is added first so that it sits at list position 0, the value given
            // as siPrimaryIdx in the header, even though its siIdxId is 1.
            UHEALHIS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();

            // lKeyLen 10 is the UHealHis column's lMaxLen of 8 plus 2.
            UHEALHIS_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName="UHEALHIS", 
	                                           siIdxId=1,
	                                           szName="UHEALHIS_PRIMARY",
	                                           siPrimary=1,
	                                           siUnique=1,
	                                           siFldsInKey=1,
	                                           lKeyLen=10,
	                                           siColIdxId = new short[] {1}});

            // Non-unique secondary index on siColId 2, the UHealth column. Its lKeyLen of 10
            // follows the same rule of lMaxLen 8 plus 2.
            UHEALHIS_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName="UHEALHIS", 
	                                           siIdxId=2,
	                                           szName="UHEALHIS_UHEALTH",
	                                           siPrimary=0,
	                                           siUnique=0,
	                                           siFldsInKey=1,
	                                           lKeyLen=10,
	                                           siColIdxId = new short[] {2}});
            // lRecSize 1115 is Note's lEndPos of 1113 plus 2. siNumCol (10) and siNumIdx (2) are
            // literals. Adding a column or index therefore means changing these counts and
            // lRecSize by hand.
            UHEALHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="UHEALHIS",siNumCol=10,lRecSize=1115,lBufSize=1158,pColumn=UHEALHIS_col,siNumIdx=2,siPrimaryIdx=0,pIndex=UHEALHIS_idx };
        }
    }
}
#pragma warning restore 1591
