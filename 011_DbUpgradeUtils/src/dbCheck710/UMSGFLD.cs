/*
 * Describes the UMSGFLD table in code: four columns, a unique primary index on UMsgFld and a
 * non-unique index on User, all gathered under a table header. The constructor fills the column
 * and index lists and only then builds the header. The header's pColumn and pIndex are those same
 * list objects, and GetTableDefn returns the header.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck710 {
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Table "UMSGFLD" definition (Open ROAD)
    /// 
    /// Columns:
    /// Name     	             Type	Length	Nulls	Encoding	DfltValue
    /// UMsgFld                  INTEGER	4   	false	          	          
    /// User                     INTEGER	4   	true	          	          
    /// Folder                   VARCHAR	30  	true	          	          
    /// FolderType               INTEGER	4   	false	          	0         
    /// 
    /// Indices:
    /// Name                                    Type   	Unique	Colmns	MaxKeyLen	NumUniqueKeys
    /// UMSGFLD_PRIMARY                         UNIQUE 	  Y   	    1	        10	            0
    /// UMSGFLD_USER                            Index	  N   	    1	        10	          -…
    /// 
    /// </summary>
    public class UMSGFLD
    {
        /// <summary>
        /// Column entries in siColId order. The index entries identify their key columns by these
        /// ids.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UMSGFLD_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UMSGFLD_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UMSGFLD_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return UMSGFLD_tab; }

        public UMSGFLD() {
            // Positions chain as in the other tables. Folder has lMaxLen 31 (lPrec 30 plus 1) and
            // runs from 20 to 51, so FolderType starts at 53 and ends at 61.
            UMSGFLD_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "UMsgFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Folder", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "FolderType", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
            };

            UMSGFLD_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Index ids start at 1, but this primary entry is added first so that it is at list
            // position 0, the header's siPrimaryIdx.
            UMSGFLD_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="UMSGFLD", 
	                                           siIdxId=1,
	                                           szName="UMSGFLD_PRIMARY",
	                                           siPrimary=1,
	                                           siUnique=1,
	                                           siFldsInKey=1,
	                                           lKeyLen=10,
	                                           siColIdxId = new short[] {1}});

            // Non-unique index on siColId 2, the User column. lKeyLen 10 is that column's lMaxLen
            // of 8 plus 2, as for the primary key.
            UMSGFLD_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="UMSGFLD", 
	                                           siIdxId=2,
	                                           szName="UMSGFLD_USER",
	                                           siPrimary=0,
	                                           siUnique=0,
	                                           siFldsInKey=1,
	                                           lKeyLen=10,
	                                           siColIdxId = new short[] {2}});
            // lRecSize 63 is FolderType's lEndPos of 61 plus 2. siNumCol 4 and siNumIdx 2 are
            // literals that have to be kept equal to the list sizes by hand.
            UMSGFLD_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="UMSGFLD",siNumCol=4,lRecSize=63,lBufSize=74,pColumn=UMSGFLD_col,siNumIdx=2,siPrimaryIdx=0,pIndex=UMSGFLD_idx };
        }
    }
}
#pragma warning restore 1591
