/*
 * Builds in-memory metadata for the DIAGPROC table in its constructor: two column descriptors, a
 * unique primary index covering both, and a table descriptor over the two lists that GetTableDefn
 * returns.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/*
TABLE: DIAGPROC */
namespace DbUpgradeUtils.dbCheck711
{
    public class DIAGPROC
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DIAGPROC_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DIAGPROC_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DIAGPROC_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DIAGPROC_tab;
        }

        /// <summary>
        /// DiagCode spans 0 to 9, and Procedure begins two bytes later at 11 and ends at 19 (11+8).
        /// </summary>
        public DIAGPROC()
        {
            //COLUMN DEFINITIONS - fields
            DIAGPROC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
//stHdrOO4Ocol
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 0, lEndPos = 9, lMaxLen = 9}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 11, lEndPos = 19, lMaxLen = 8}};

            //INDEX DEFINITIONS - keys, keysegs
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// The key spans every column, so lKeyLen 21 = (9+2)+(8+2) equals lRecSize; siColIdxId
			// lists siColId values, not list positions.
			idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGPROC", siIdxId = 1, szName = "DIAGPROC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 21,
				siColIdxId = new short[] {1, 2}});
			// This is assigned before the table descriptor so that its pIndex reads this list.
			// Procedure's lEndPos 19 plus two gives lRecSize 21.
			DIAGPROC_idx = idxList;

			//TABLE DEFINITION
			DIAGPROC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DIAGPROC", siNumCol = 2, lRecSize = 21, lBufSize = 26, pColumn = DIAGPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DIAGPROC_idx };
        }
    }
}
