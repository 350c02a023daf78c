/*
 * Describes the USERNOTIFYLOG table in code as three columns. The primary key is the pair
 * ExternalApplication and ExternalId, and MessageId lies outside the key. The constructor builds
 * the column and index lists and then the header that points at them, which GetTableDefn returns.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck710 {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Table "USERNOTIFYLOG" definition (Open ROAD)
    /// 
    /// Columns:
    /// Name     	             Type	Length	Nulls	Encoding	DfltValue
    /// ExternalApplication      VARCHAR 50  	false	          	          
    /// ExternalId               VARCHAR 50  	false	          	          
    /// MessageId                INTEGER	4   	false	          	          
    /// 
    /// Indices:
    /// Name                                    Type   	Unique	Colmns	MaxKeyLen	NumUniqueKeys
    /// USERNOTIFYLOG_PK                        UNIQUE 	  Y   	    2	       106	            0
    /// 
    /// </summary>
    public class USERNOTIFYLOG
    {
        /// <summary>
        /// Entries are in siColId order. The key lists its columns by these ids.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> USERNOTIFYLOG_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> USERNOTIFYLOG_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl USERNOTIFYLOG_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return USERNOTIFYLOG_tab; }

        public USERNOTIFYLOG() {
            // Both text columns have lPrec 50 and lMaxLen 51. The first spans 0 to 51 and the
            // second 53 to 104, so MessageId starts at 106.
            USERNOTIFYLOG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "ExternalApplication", siType = 1, lPrec = 50, lBegPos = 0, lEndPos = 51, lMaxLen = 51 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "ExternalId", siType = 1, lPrec = 50, lBegPos = 53, lEndPos = 104, lMaxLen = 51 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "MessageId", siType = 2, lPrec = 10, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
            };

            USERNOTIFYLOG_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
	        // Composite key on siColId 1 and then 2. lKeyLen 106 is (51 + 2) + (51 + 2). That is
	        // also MessageId's lBegPos, because the two key columns come first.
	        USERNOTIFYLOG_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="USERNOTIFYLOG", 
	                                           siIdxId=1,
	                                           szName="USERNOTIFYLOG_PK",
	                                           siPrimary=1,
	                                           siUnique=1,
	                                           siFldsInKey=2,
	                                           lKeyLen=106,
	                                           siColIdxId = new short[] {1,2}});
	        // lRecSize 116 is MessageId's lEndPos of 114 plus 2. siNumCol and siNumIdx are
	        // literals and have to change along with the lists.
	        USERNOTIFYLOG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="USERNOTIFYLOG", siNumCol=3,lRecSize=116,lBufSize=122,pColumn=USERNOTIFYLOG_col,siNumIdx=1,siPrimaryIdx=0,pIndex=USERNOTIFYLOG_idx };
        }
    }
}
#pragma warning restore 1591
