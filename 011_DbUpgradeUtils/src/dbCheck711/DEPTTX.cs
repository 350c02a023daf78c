/*
 * Builds in-memory metadata for the DEPTTX table in its constructor: six column descriptors, a
 * unique primary index over the first three columns and a table descriptor pointing at both lists,
 * which GetTableDefn returns. The lists must be assigned before the table descriptor, whose
 * initializer reads them.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/*
TABLE: DEPTTX */
namespace DbUpgradeUtils.dbCheck711
{
    public class DEPTTX
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DEPTTX_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DEPTTX_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DEPTTX_tab { get; set; }

        /// <summary>
        /// Returns the current DEPTTX_tab value; because the property has a public setter, a caller
        /// can replace what this returns.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DEPTTX_tab;
        }

        public DEPTTX()
        {
            //COLUMN DEFINITIONS - fields
            DEPTTX_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
//stHdrOO4Ocol
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Batch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Department", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "HistoryLast", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "InDeptLast", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "HistoryPrior", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "InDeptPrior", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8}};

            //INDEX DEFINITIONS - keys, keysegs
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// lKeyLen sums lMaxLen plus two over Batch, Department and HistoryLast: 10+9+10 = 29,
			// matching siFldsInKey = 3.
			idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DEPTTX", siIdxId = 1, szName = "DEPTTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29,
				siColIdxId = new short[] {1, 2, 3}});
			// siPrimaryIdx 0 below is the zero-based position of DEPTTX_PRIMARY in this list,
			// while siIdxId counts from one. lRecSize 59 is InDeptPrior's lEndPos 57 plus two.
			DEPTTX_idx = idxList;

			//TABLE DEFINITION
			DEPTTX_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DEPTTX", siNumCol = 6, lRecSize = 59, lBufSize = 82, pColumn = DEPTTX_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DEPTTX_idx };
        }
    }
}
