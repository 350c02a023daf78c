/*
 * Builds in-memory metadata for the DIAGCODE table: nine column descriptors, a non-unique index on
 * DiagCat, a unique primary index on DiagCode and a table descriptor that refers to both lists.
 * The constructor fills the column list, then the index list, then the table descriptor, whose
 * initializer reads the two lists. GetTableDefn returns that descriptor.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/*
TABLE: DIAGCODE */
namespace DbUpgradeUtils.dbCheck711
{
    public class DIAGCODE
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DIAGCODE_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DIAGCODE_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DIAGCODE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DIAGCODE_tab;
        }

        /// <summary>
        /// Offsets follow lEndPos = lBegPos + lMaxLen, with a two-byte step between columns; Note
        /// alone spans 149 to 4150 (149+4001), which is why lRecSize reaches 4152. For the siType 1
        /// and 96 columns here, lMaxLen is lPrec plus one, for example Description at 60 and 61.
        /// </summary>
        public DIAGCODE()
        {
            //COLUMN DEFINITIONS - fields
            DIAGCODE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
//stHdrOO4Ocol
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 0, lEndPos = 9, lMaxLen = 9}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "DiagCat", siType = 96, lPrec = 6, lBegPos = 11, lEndPos = 18, lMaxLen = 7}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 60, lBegPos = 20, lEndPos = 81, lMaxLen = 61}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "DiagNo", siType = 96, lPrec = 10, lBegPos = 93, lEndPos = 104, lMaxLen = 11}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "ICDType", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 116, lEndPos = 137, lMaxLen = 21}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Rank", siType = 2, lPrec = 5, lBegPos = 139, lEndPos = 147, lMaxLen = 8}, 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 149, lEndPos = 4150, lMaxLen = 4001}};

            //INDEX DEFINITIONS - keys, keysegs
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// DiagCat has lMaxLen 7, so this index's lKeyLen is 7+2 = 9.
			idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGCODE", siIdxId = 1, szName = "DIAGCODE_DIAGCAT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9,
				siColIdxId = new short[] {2}});
			// DiagCode has lMaxLen 9, giving lKeyLen 11. Because this entry is second in the list,
			// the table descriptor refers to it with siPrimaryIdx = 1.
			idxList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "DIAGCODE", siIdxId = 2, szName = "DIAGCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 11,
				siColIdxId = new short[] {1}});
			DIAGCODE_idx = idxList;

			//TABLE DEFINITION
			DIAGCODE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "DIAGCODE", siNumCol = 9, lRecSize = 4152, lBufSize = 4182, pColumn = DIAGCODE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = DIAGCODE_idx };
        }
    }
}
