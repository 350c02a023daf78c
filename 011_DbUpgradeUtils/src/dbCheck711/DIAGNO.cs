/*
 * Builds in-memory metadata for the DIAGNO table in its constructor: five column descriptors, one
 * unique primary index and a table descriptor referring to both lists, which GetTableDefn returns.
 * The lists are assigned first because the table descriptor's initializer reads them.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/*
TABLE: DIAGNO */
namespace DbUpgradeUtils.dbCheck711
{
    public class DIAGNO
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DIAGNO_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DIAGNO_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DIAGNO_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DIAGNO_tab;
        }

        /// <summary>
        /// Each column starts at the previous lEndPos plus two, so MapCode begins at 106 after
        /// ICDType ends at 104. lRecSize 129 is Inactive's lEndPos 127 plus two.
        /// </summary>
        public DIAGNO()
        {
            //COLUMN DEFINITIONS - fields
            DIAGNO_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
//stHdrOO4Ocol
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 80, lBegPos = 13, lEndPos = 94, lMaxLen = 81}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "ICDType", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "MapCode", siType = 96, lPrec = 10, lBegPos = 106, lEndPos = 117, lMaxLen = 11}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 119, lEndPos = 127, lMaxLen = 8}};

            //INDEX DEFINITIONS - keys, keysegs
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// The key skips Description: siColIdxId {1, 3} names Code and ICDType by siColId
			// rather than by list position, and lKeyLen is (11+2)+(8+2) = 23.
			idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGNO", siIdxId = 1, szName = "DIAGNO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 23,
				siColIdxId = new short[] {1, 3}});
			// With one index, siPrimaryIdx below is 0 and siNumIdx is 1.
			DIAGNO_idx = idxList;

			//TABLE DEFINITION
			DIAGNO_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DIAGNO", siNumCol = 5, lRecSize = 129, lBufSize = 146, pColumn = DIAGNO_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DIAGNO_idx };
        }
    }
}
