/*
 * Builds an in-code description of the UGROUP table: two column entries, one unique primary index
 * on the first column, and a table header that points at both lists. The constructor creates
 * everything, so GetTableDefn can return the header straight after construction.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck710
{
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Table "UGROUP" definition (Open ROAD)
    /// 
    /// Columns:
    /// Name     	             Type	Length	Nulls	Encoding	DfltValue
    /// UGroup                   CHAR  	6   	false	          	         
    /// Description              CHAR  	30  	true	          	         
    /// 
    /// Indices:
    /// Name                                    Type   	Unique	Colmns	MaxKeyLen	NumUniqueKeys
    /// UGROUP_PRIMARY                          UNIQUE 	  Y   	    1	         9	            0
    /// 
    /// </summary>
    public class UGROUP
    {

        /// <summary>
        /// Column entries in siColId order. The index entries below refer to columns by siColId,
        /// not by their position in this list.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UGROUP_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UGROUP_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UGROUP_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return UGROUP_tab; }

        public UGROUP()
        {
            // Each column ends at lBegPos + lMaxLen, and the next column begins two positions
            // later. UGroup spans 0 to 7, so Description starts at 9 and ends at 9 + 31 = 40.
            UGROUP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1,szName="UGroup",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2,szName="Description",siType=96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31 },
            };

            UGROUP_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
	        // lKeyLen 9 is the key column's lMaxLen of 7 plus 2.
	        UGROUP_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName="UGROUP",
	                                       siIdxId=1,
	                                       szName="UGROUP_PRIMARY",
	                                       siPrimary=1,
	                                       siUnique=1,
	                                       siFldsInKey=1,
	                                       lKeyLen=9,
	                                       siColIdxId = new short[] {1}});

	        // lRecSize 42 is the last lEndPos, 40, plus 2. The lists are built first because
	        // pColumn and pIndex store the references the lists have at this moment.
	        UGROUP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="UGROUP",siNumCol=2,lRecSize=42,lBufSize=46,pColumn=UGROUP_col,siNumIdx=1,siPrimaryIdx=0,pIndex=UGROUP_idx };
        }
    }
}
#pragma warning restore 1591
