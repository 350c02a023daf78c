/*
 * Describes the UPGROUP table in code as a User column and a PGroup column, with one unique
 * primary index over both. A header links them and is returned by GetTableDefn. The lists are
 * filled first because the header stores references to them.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck710
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Table "UPGROUP" definition (Open ROAD)
    /// 
    /// Columns:
    /// Name     	             Type	Length	Nulls	Encoding	DfltValue
    /// User                     INTEGER	4   	true	          	          
    /// PGroup                   CHAR  	6   	false	          	          
    /// 
    /// Indices:
    /// Name                                    Type   	Unique	Colmns	MaxKeyLen	NumUniqueKeys
    /// UPGROUP_PRIMARY                         UNIQUE 	  Y   	    2	        19	            0
    /// 
    /// </summary>
    public class UPGROUP
    {

        /// <summary>
        /// Entries are listed by siColId, 1 then 2. The key below names columns by these ids.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UPGROUP_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UPGROUP_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UPGROUP_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return UPGROUP_tab; }

        public UPGROUP()
        {
            // Same widths as UMEMBER's columns but in the opposite order. User spans 0 to 8, so
            // PGroup starts at 10 and ends at 17.
            UPGROUP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
            };

            UPGROUP_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
	        // Key covers siColId 1 and then 2. lKeyLen 19 is (8 + 2) + (7 + 2).
	        UPGROUP_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName = "UPGROUP",
	                                       siIdxId=1,
	                                       szName="UPGROUP_PRIMARY",
	                                       siPrimary=1,
	                                       siUnique=1,
	                                       siFldsInKey=2,
	                                       lKeyLen=19,
	                                       siColIdxId = new short[] {1,2}});

	        // lRecSize 19 is PGroup's lEndPos of 17 plus 2. The only index is at list position 0,
	        // which matches siPrimaryIdx.
	        UPGROUP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="UPGROUP", siNumCol=2,lRecSize=19,lBufSize=22,pColumn=UPGROUP_col,siNumIdx=1,siPrimaryIdx=0,pIndex=UPGROUP_idx };
        }
    }
}
#pragma warning restore 1591
