/*
 * Holds the RTFCOLOR table layout, three numeric columns keyed by the first, as objects built once
 * in the constructor and read back through GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck711
{
   public class RTFCOLOR {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RTFCOLOR_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RTFCOLOR_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RTFCOLOR_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.RTFCOLOR_tab; }
       
        public RTFCOLOR() {
            RTFCOLOR_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			   {
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   // Each column starts two past the previous lEndPos (8 → 10, 18 → 20) and
					   // spans lMaxLen 8, even though lPrec differs (10, 10, 5).
					   siColId = 1,
					   szName = "RtfColor",
					   siType = 2,
					   lPrec = 10L,
					   lBegPos = 0L,
					   lEndPos = 8L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 2,
					   szName = "TxtColor",
					   siType = 2,
					   lPrec = 10L,
					   lBegPos = 10L,
					   lEndPos = 18L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 3,
					   szName = "Order",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 20L,
					   lEndPos = 28L,
					   lMaxLen = 8L
				 }
			   };
			// RTFCOLOR_PRIMARY is flagged primary and unique; lKeyLen 10 is RtfColor's lMaxLen 8
			// plus 2.
			RTFCOLOR_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			   {new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					   szTableName = @"RTFCOLOR",
					   siIdxId = 1,
					   szName = @"RTFCOLOR_PRIMARY",
					   siPrimary = 1,
					   siUnique = 1,
					   siFldsInKey = 1,
					   lKeyLen = 10L,
					   siColIdxId = new short[] {
						   1
					 }
				 }};
			// lRecSize 30 is Order's lEndPos 28 plus 2; lBufSize 42 is given as a literal rather
			// than computed from the columns.
			RTFCOLOR_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = @"RTFCOLOR",
				siNumCol = 3,
				lRecSize = 30L,
				lBufSize = 42L,
				pColumn = RTFCOLOR_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = RTFCOLOR_idx
			 };
        } // end constructor
    }
}
