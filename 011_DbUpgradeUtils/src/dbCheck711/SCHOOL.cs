/*
 * Describes the SCHOOL table, a text key column and one siType 96 column, with a primary index on
 * the first; the constructor builds all three objects.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck711
{
   public class SCHOOL {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SCHOOL_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SCHOOL_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SCHOOL_tab { get; set; }
		/// <summary>
		/// Returns the current SCHOOL_tab, which any caller may have replaced through the public
		/// setter.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.SCHOOL_tab; }
       
        public SCHOOL() {
            SCHOOL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			   {
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   // School spans lPrec + 1 = 26 (0 to 26); Health starts at 28 and spans 21
					   // to end at 49.
					   siColId = 1,
					   szName = "School",
					   siType = 1,
					   lPrec = 25L,
					   lBegPos = 0L,
					   lEndPos = 26L,
					   lMaxLen = 26L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 2,
					   szName = "Health",
					   siType = 96,
					   lPrec = 20L,
					   lBegPos = 28L,
					   lEndPos = 49L,
					   lMaxLen = 21L
				 }
			   };
			// lKeyLen 28 is School's lMaxLen 26 plus 2.
			SCHOOL_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			   {new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					   szTableName = @"SCHOOL",
					   siIdxId = 1,
					   szName = @"SCHOOL_PRIMARY",
					   siPrimary = 1,
					   siUnique = 1,
					   siFldsInKey = 1,
					   lKeyLen = 28L,
					   siColIdxId = new short[] {
						   1
					 }
				 }};
			// lRecSize 51 is Health's lEndPos 49 plus 2.
			SCHOOL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = @"SCHOOL",
				siNumCol = 2,
				lRecSize = 51L,
				lBufSize = 54L,
				pColumn = SCHOOL_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = SCHOOL_idx
			 };
        } // end constructor
    }
}
