/*
 * Builds a fixed description of the RESPONSE table's record layout and its one index in the
 * constructor, and GetTableDefn hands the table object out. The column list and index list are
 * built first, then the table object that takes both; nothing here reads a database.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck711
{
   public class RESPONSE {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RESPONSE_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RESPONSE_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RESPONSE_tab { get; set; }
		/// <summary>
		/// Returns whatever RESPONSE_tab holds now; the setter is public, so this is the
		/// constructor's table only until a caller replaces it.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.RESPONSE_tab; }
       
        public RESPONSE() {
            RESPONSE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			   {
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   // Columns sit end to end with a two-position gap: each lBegPos is the
					   // previous lEndPos plus 2, and lEndPos minus lBegPos equals lMaxLen
					   // (Response: 41 − 10 = 31).
					   siColId = 1,
					   szName = "RespList",
					   siType = 2,
					   lPrec = 10L,
					   lBegPos = 0L,
					   lEndPos = 8L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 2,
					   szName = "Response",
					   siType = 1,
					   lPrec = 30L,
					   lBegPos = 10L,
					   lEndPos = 41L,
					   lMaxLen = 31L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 3,
					   szName = "Inactive",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 43L,
					   lEndPos = 51L,
					   lMaxLen = 8L
				 }
			   };
			RESPONSE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			   {new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					   // lKeyLen 43 is the key columns' lMaxLen plus 2 each: (8 + 2) + (31 + 2).
					   szTableName = @"RESPONSE",
					   siIdxId = 1,
					   szName = @"RESPONSE_PRIMARY",
					   siPrimary = 1,
					   siUnique = 1,
					   siFldsInKey = 2,
					   lKeyLen = 43L,
					   siColIdxId = new short[] {
						   1,
						   2
					 }
				 }};
			RESPONSE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = @"RESPONSE",
				siNumCol = 3,
				lRecSize = 53L,
				lBufSize = 58L,
				pColumn = RESPONSE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = RESPONSE_idx
			 };
        } // end constructor
    }
}
