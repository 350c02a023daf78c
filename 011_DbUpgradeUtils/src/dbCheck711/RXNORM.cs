/*
 * Defines the RXNORM table layout, three text columns and two single-column indexes that are
 * neither primary nor unique, as objects created by the constructor and returned from
 * GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck711
{
   public class RXNORM {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RXNORM_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RXNORM_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RXNORM_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.RXNORM_tab; }
       
        public RXNORM() {
            RXNORM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			   {
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   // All three columns are siType 1 with lMaxLen lPrec + 1 (50 → 51, 8 → 9,
					   // 3000 → 3001), each beginning two after the prior lEndPos: 51 → 53, 62 →
					   // 64.
					   siColId = 1,
					   szName = "RxNormAtom",
					   siType = 1,
					   lPrec = 50L,
					   lBegPos = 0L,
					   lEndPos = 51L,
					   lMaxLen = 51L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 2,
					   szName = "RxNorm",
					   siType = 1,
					   lPrec = 8L,
					   lBegPos = 53L,
					   lEndPos = 62L,
					   lMaxLen = 9L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 3,
					   szName = "Description",
					   siType = 1,
					   lPrec = 3000L,
					   lBegPos = 64L,
					   lEndPos = 3065L,
					   lMaxLen = 3001L
				 }
			   };
			// Index order is not column order: siIdxId 1 keys column 2 (RxNorm, lKeyLen 9 + 2 =
			// 11) and siIdxId 2 keys column 1 (RxNormAtom, 51 + 2 = 53).
			RXNORM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			   {new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					   szTableName = @"RXNORM",
					   siIdxId = 1,
					   szName = @"RXNORM_RXNORM",
					   siPrimary = 0,
					   siUnique = 0,
					   siFldsInKey = 1,
					   lKeyLen = 11L,
					   siColIdxId = new short[] {
						   2
					 }
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					   szTableName = @"RXNORM",
					   siIdxId = 2,
					   szName = @"RXNORM_RXNORMATOM",
					   siPrimary = 0,
					   siUnique = 0,
					   siFldsInKey = 1,
					   lKeyLen = 53L,
					   siColIdxId = new short[] {
						   1
					 }
				 }};
			// siNumIdx 2 has to match the two entries above; lRecSize 3067 is Description's
			// lEndPos 3065 plus 2.
			RXNORM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = @"RXNORM",
				siNumCol = 3,
				lRecSize = 3067L,
				lBufSize = 3070L,
				pColumn = RXNORM_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = RXNORM_idx
			 };
        } // end constructor
    }
}
