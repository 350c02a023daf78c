/*
 * Describes the UMEMBER table in code as two column entries and one unique primary index whose key
 * covers both columns. A table header links them and is returned by GetTableDefn. The constructor
 * builds the lists first because the header stores references to them.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck710 {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Table "UMEMBER" definition (Open ROAD)
    /// 
    /// Columns:
    /// Name                     Type Length Nulls Encoding DfltValue
    /// UGroup                  CHAR     6   false
    /// User                 INTEGER     4    true
    /// 
    /// Indices:
    /// Name                        Type Unique Colmns MaxKeyLen NumUniqueKeys
    /// UMEMBER_PRIMARY UNIQUE Y 2 19 0
    /// </summary>

	public class UMEMBER
	{
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UMEMBER_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UMEMBER_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UMEMBER_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return UMEMBER_tab; }

        public UMEMBER()
        {
            // UGroup spans 0 to 7 (lMaxLen 7), so User starts two positions later at 9 and ends at
            // 17.
            UMEMBER_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName="UGroup", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
	            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName="User", siType=2, lPrec=10, lBegPos=9, lEndPos=17, lMaxLen=8 },
            };

            UMEMBER_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
	        // Composite key over siColId 1 and then 2. lKeyLen 19 is (7 + 2) + (8 + 2), each key
	        // column's lMaxLen plus 2.
	        UMEMBER_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName="UMEMBER",
	                                       siIdxId=1,
	                                       szName="UMEMBER_PRIMARY",
	                                       siPrimary=1,
	                                       siUnique=1,
	                                       siFldsInKey=2,
	                                       lKeyLen=19,
	                                       siColIdxId = new short[] {1,2}});

	        // lRecSize 19 is User's lEndPos of 17 plus 2. It equals the key length here because
	        // the key covers every column.
	        UMEMBER_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="UMEMBER", siNumCol=2,lRecSize=19,lBufSize=26,pColumn=UMEMBER_col,siNumIdx=1,siPrimaryIdx=0,pIndex=UMEMBER_idx };
        }
	}
}
#pragma warning restore 1591
