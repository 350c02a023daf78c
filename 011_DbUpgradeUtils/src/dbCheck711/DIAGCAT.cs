/*
 * Builds in-memory metadata for the DIAGCAT table in the constructor: five column descriptors, a
 * non-unique index on Parent, a unique primary index on DiagCat and a table descriptor over both
 * lists, which GetTableDefn returns. Columns and indexes are assigned before the table descriptor
 * because its initializer reads those properties.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/*
TABLE: DIAGCAT */
namespace DbUpgradeUtils.dbCheck711
{
    public class DIAGCAT
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DIAGCAT_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DIAGCAT_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DIAGCAT_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DIAGCAT_tab;
        }

        /// <summary>
        /// Column offsets step by lMaxLen plus two: DiagCat spans 0 to 7 and Parent starts at 9.
        /// lRecSize 71 is Inactive's lEndPos 69 plus two.
        /// </summary>
        public DIAGCAT()
        {
            //COLUMN DEFINITIONS - fields
            DIAGCAT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
//stHdrOO4Ocol
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "DiagCat", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Parent", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 28, lEndPos = 59, lMaxLen = 31}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 61, lEndPos = 69, lMaxLen = 8}};

            //INDEX DEFINITIONS - keys, keysegs
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// Parent and DiagCat both have lMaxLen 7, so each single-column index has lKeyLen 7+2
			// = 9.
			idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGCAT", siIdxId = 1, szName = "DIAGCAT_PARENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9,
				siColIdxId = new short[] {2}});
			// This entry is second in the list, hence siPrimaryIdx = 1 in the table descriptor;
			// that zero-based position has to track this entry's place in the list.
			idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGCAT", siIdxId = 2, szName = "DIAGCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9,
				siColIdxId = new short[] {1}});
			DIAGCAT_idx = idxList;

			//TABLE DEFINITION
			DIAGCAT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DIAGCAT", siNumCol = 5, lRecSize = 71, lBufSize = 82, pColumn = DIAGCAT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = DIAGCAT_idx };
        }
    }
}
