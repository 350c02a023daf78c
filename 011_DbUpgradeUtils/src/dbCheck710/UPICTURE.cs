/*
 * Describes the UPICTURE table in code as three columns keyed by a unique primary index on User,
 * with a table header that GetTableDefn returns. The constructor fills the column and index lists
 * before creating the header, which holds references to them.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck710 {
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Table "UPICTURE" definition (Open ROAD)
    /// 
    /// Columns:
    /// Name     	             Type	Length	Nulls	Encoding	DfltValue
    /// User                     INTEGER	4   	true	          	          
    /// FileExt                  VARCHAR	32  	true	          	          
    /// PICTURE                  BLOB  	121 	true	          	          
    /// 
    /// Indices:
    /// Name                                    Type   	Unique	Colmns	MaxKeyLen	NumUniqueKeys
    /// UPICTURE_PRIMARY                        UNIQUE 	  Y   	    1	        10	            0
    /// 
    /// </summary>
    public class UPICTURE
    {
        /// <summary>
        /// Entries are in siColId order. The primary index refers to User as siColId 1.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UPICTURE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UPICTURE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UPICTURE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return UPICTURE_tab; }

        public UPICTURE() {
            // FileExt has lPrec 32 and lMaxLen 33 and spans 10 to 43. PICTURE starts two positions
            // later at 45 and its 484 positions end at 529. PICTURE's lMaxLen is given directly
            // and does not follow from its lPrec of 1.
            UPICTURE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "FileExt", siType = 1, lPrec = 32, lBegPos = 10, lEndPos = 43, lMaxLen = 33 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "PICTURE", siType = 113, lPrec = 1, lBegPos = 45, lEndPos = 529, lMaxLen = 484 },
            };

            UPICTURE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The only index, added at list position 0 to match siPrimaryIdx. lKeyLen 10 is User's
            // lMaxLen of 8 plus 2.
            UPICTURE_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {
	                                           szTableName="UPICTURE",
	                                           siIdxId=1,
	                                           szName="UPICTURE_PRIMARY",
	                                           siPrimary=1,
	                                           siUnique=1,
	                                           siFldsInKey=1,
	                                           lKeyLen=10,
	                                           siColIdxId = new short[] {1}});

	        // lRecSize 531 is PICTURE's lEndPos of 529 plus 2. The counts 3 and 1 are literals
	        // that must be kept in step with the lists.
	        UPICTURE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="UPICTURE",siNumCol=3,lRecSize=531,lBufSize=534,pColumn=UPICTURE_col,siNumIdx=1,siPrimaryIdx=0,pIndex=UPICTURE_idx };
        }
    }
}
#pragma warning restore 1591
