/*
 * Builds in-memory metadata for the DETAIL2 table: six column descriptors, two indexes and a table
 * descriptor referring to both lists, all created in the constructor and returned through
 * GetTableDefn. The column and index lists are assigned first because the table descriptor's
 * initializer reads them.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/*
TABLE: DETAIL2 */
namespace DbUpgradeUtils.dbCheck711
{
    public class DETAIL2
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DETAIL2_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DETAIL2_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DETAIL2_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DETAIL2_tab;
        }

        /// <summary>
        /// Offsets follow lBegPos + lMaxLen = lEndPos, with a two-byte step to the next column;
        /// COLOR spans 40 to 524 (40+484), so User starts at 526 and lRecSize is 534 plus two.
        /// </summary>
        public DETAIL2()
        {
            //COLUMN DEFINITIONS - fields
            DETAIL2_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
//stHdrOO4Ocol
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "PId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Site", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "ModifiedDateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "COLOR", siType = 113, lPrec = 1, lBegPos = 40, lEndPos = 524, lMaxLen = 484}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 526, lEndPos = 534, lMaxLen = 8}};

            //INDEX DEFINITIONS - keys, keysegs
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// This non-unique secondary index covers PId, Site and ModifiedDateTime; lKeyLen is
			// 10+10+10 = 30, each column's lMaxLen of 8 plus two.
			idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DETAIL2", siIdxId = 1, szName = "DETAIL2_PId", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30,
				siColIdxId = new short[] {2, 3, 4}});
			// This entry is listed second, so the table descriptor sets siPrimaryIdx to 1, the
			// zero-based position of this entry rather than its siIdxId of 2. Reordering the list
			// would leave siPrimaryIdx pointing at the other index.
			idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DETAIL2", siIdxId = 2, szName = "DETAIL2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
				siColIdxId = new short[] {1}});
			DETAIL2_idx = idxList;

			//TABLE DEFINITION
			DETAIL2_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DETAIL2", siNumCol = 6, lRecSize = 536, lBufSize = 562, pColumn = DETAIL2_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = DETAIL2_idx };
        }
    }
}
