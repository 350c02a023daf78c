/*
 * Builds in-memory metadata for the DEPTDEF table: five column descriptors, one unique primary
 * index and a table descriptor that refers to both lists. The constructor sets all of these up,
 * and GetTableDefn reads the table descriptor back.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/*
TABLE: DEPTDEF */
namespace DbUpgradeUtils.dbCheck711
{
    public class DEPTDEF
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DEPTDEF_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DEPTDEF_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DEPTDEF_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DEPTDEF_tab;
        }

        /// <summary>
        /// Each column starts two bytes past the previous lEndPos, and lEndPos is lBegPos plus
        /// lMaxLen; for example, Type spans 9 to 17 (9+8), so Condition starts at 19.
        /// </summary>
        public DEPTDEF()
        {
            //COLUMN DEFINITIONS - fields
            DEPTDEF_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
//stHdrOO4Ocol
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Department", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Condition", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Criteria1", siType = 1, lPrec = 15, lBegPos = 29, lEndPos = 45, lMaxLen = 16}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Criteria2", siType = 1, lPrec = 15, lBegPos = 47, lEndPos = 63, lMaxLen = 16}};

            //INDEX DEFINITIONS - keys, keysegs
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// lKeyLen adds lMaxLen plus two for each key column: 9+10+10+18 = 47. siColIdxId holds
			// siColId values, and siFldsInKey is its length.
			idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DEPTDEF", siIdxId = 1, szName = "DEPTDEF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 47,
				siColIdxId = new short[] {1, 2, 3, 4}});
			// This is set before the table descriptor is built because that initializer reads the
			// property. lRecSize 65 is Criteria2's lEndPos 63 plus two.
			DEPTDEF_idx = idxList;

			//TABLE DEFINITION
			DEPTDEF_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DEPTDEF", siNumCol = 5, lRecSize = 65, lBufSize = 82, pColumn = DEPTDEF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DEPTDEF_idx };
        }
    }
}
