/*
 * Builds in-memory metadata for the DIAGSYN table in its constructor: two column descriptors, a
 * unique primary index covering both, and a table descriptor over the two lists that GetTableDefn
 * returns.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/*
TABLE: DIAGSYN */
namespace DbUpgradeUtils.dbCheck711
{
    public class DIAGSYN
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DIAGSYN_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DIAGSYN_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DIAGSYN_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DIAGSYN_tab;
        }

        /// <summary>
        /// Synonym runs from 11 to 112 (11+101), starting two bytes after DiagCode ends at 9.
        /// </summary>
        public DIAGSYN()
        {
            //COLUMN DEFINITIONS - fields
            DIAGSYN_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
//stHdrOO4Ocol
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 0, lEndPos = 9, lMaxLen = 9}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Synonym", siType = 1, lPrec = 100, lBegPos = 11, lEndPos = 112, lMaxLen = 101}};

            //INDEX DEFINITIONS - keys, keysegs
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// The key includes the 101-byte Synonym column, so lKeyLen is (9+2)+(101+2) = 114, the
			// same as lRecSize.
			idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGSYN", siIdxId = 1, szName = "DIAGSYN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 114,
				siColIdxId = new short[] {1, 2}});
			// This is set before the table descriptor is built because that initializer reads the
			// property; with one index, siPrimaryIdx is 0.
			DIAGSYN_idx = idxList;

			//TABLE DEFINITION
			DIAGSYN_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DIAGSYN", siNumCol = 2, lRecSize = 114, lBufSize = 118, pColumn = DIAGSYN_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DIAGSYN_idx };
        }
    }
}
