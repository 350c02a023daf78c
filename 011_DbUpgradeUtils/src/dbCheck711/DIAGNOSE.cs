/*
 * Builds in-memory metadata for the DIAGNOSE table: five column descriptors, a non-unique index on
 * Complaint, a unique primary index on Auto and a table descriptor referring to both lists, all
 * created in the constructor and read through GetTableDefn. The table descriptor is built last
 * because its initializer reads the column and index properties.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/*
TABLE: DIAGNOSE */
namespace DbUpgradeUtils.dbCheck711
{
    public class DIAGNOSE
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DIAGNOSE_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DIAGNOSE_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DIAGNOSE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DIAGNOSE_tab;
        }

        /// <summary>
        /// Diag_Desc spans 30 to 286 (30+256), so DiagCode starts two bytes later at 288 and ends
        /// at 297, giving lRecSize 299.
        /// </summary>
        public DIAGNOSE()
        {
            //COLUMN DEFINITIONS - fields
            DIAGNOSE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
//stHdrOO4Ocol
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Complaint", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "LineNum", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Diag_Desc", siType = 96, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 288, lEndPos = 297, lMaxLen = 9}};

            //INDEX DEFINITIONS - keys, keysegs
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// Complaint and Auto both have lMaxLen 8, so each single-column index has lKeyLen 8+2
			// = 10.
			idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGNOSE", siIdxId = 1, szName = "DIAGNOSE_COMPLAINT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
				siColIdxId = new short[] {2}});
			// This entry is second in the list, which is why the table descriptor sets
			// siPrimaryIdx to 1 while this entry's siIdxId is 2.
			idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGNOSE", siIdxId = 2, szName = "DIAGNOSE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
				siColIdxId = new short[] {1}});
			DIAGNOSE_idx = idxList;

			//TABLE DEFINITION
			DIAGNOSE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DIAGNOSE", siNumCol = 5, lRecSize = 299, lBufSize = 314, pColumn = DIAGNOSE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = DIAGNOSE_idx };
        }
    }
}
