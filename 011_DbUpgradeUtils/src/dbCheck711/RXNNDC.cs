/*
 * Gives the RXNNDC table's two-column layout and its one index as constructor-built objects,
 * exposed through GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck711
{
   public class RXNNDC {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RXNNDC_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RXNNDC_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RXNNDC_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.RXNNDC_tab; }
       
        public RXNNDC() {
            RXNNDC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			   {
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   // Both columns are siType 1, so lMaxLen is lPrec + 1 (8 → 9, 4000 → 4001);
					   // NDC starts at 11, RxNorm's lEndPos 9 plus 2.
					   siColId = 1,
					   szName = "RxNorm",
					   siType = 1,
					   lPrec = 8L,
					   lBegPos = 0L,
					   lEndPos = 9L,
					   lMaxLen = 9L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 2,
					   szName = "NDC",
					   siType = 1,
					   lPrec = 4000L,
					   lBegPos = 11L,
					   lEndPos = 4012L,
					   lMaxLen = 4001L
				 }
			   };
			// RXNNDC_RXNORM has siPrimary and siUnique both 0; lKeyLen 11 is RxNorm's lMaxLen 9
			// plus 2.
			RXNNDC_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			   {new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					   szTableName = @"RXNNDC",
					   siIdxId = 1,
					   szName = @"RXNNDC_RXNORM",
					   siPrimary = 0,
					   siUnique = 0,
					   siFldsInKey = 1,
					   lKeyLen = 11L,
					   siColIdxId = new short[] {
						   1
					 }
				 }};
			// siPrimaryIdx is 0 although no index in the list is flagged primary; lRecSize 4014 is
			// NDC's lEndPos 4012 plus 2.
			RXNNDC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = @"RXNNDC",
				siNumCol = 2,
				lRecSize = 4014L,
				lBufSize = 4018L,
				pColumn = RXNNDC_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = RXNNDC_idx
			 };
        } // end constructor
    }
}
