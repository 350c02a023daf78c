/*
 * Describes the nine-column RPTHIS table and its single-column primary index as fixed data, built
 * in the constructor and returned by GetTableDefn. The column list, index list and table object
 * are assigned in that order because the table object takes the two lists as its pColumn and
 * pIndex.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck711
{
   public class RPTHIS {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RPTHIS_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RPTHIS_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RPTHIS_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.RPTHIS_tab; }
       
        public RPTHIS() {
            RPTHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			   {
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   // Every siType 2 column here takes lMaxLen 8 whatever its lPrec (10 or 5),
					   // and siType 1 columns take lPrec + 1 (Description 50 → 51, CustColumns
					   // 4000 → 4001); DATA, siType 113, follows neither rule, spanning 4096 to
					   // 4580 for 484.
					   siColId = 1,
					   szName = "RptHis",
					   siType = 2,
					   lPrec = 10L,
					   lBegPos = 0L,
					   lEndPos = 8L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 2,
					   szName = "Type",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 10L,
					   lEndPos = 18L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 3,
					   szName = "Category",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 20L,
					   lEndPos = 28L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 4,
					   szName = "CustRpt",
					   siType = 2,
					   lPrec = 10L,
					   lBegPos = 30L,
					   lEndPos = 38L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 5,
					   szName = "Description",
					   siType = 1,
					   lPrec = 50L,
					   lBegPos = 40L,
					   lEndPos = 91L,
					   lMaxLen = 51L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 6,
					   szName = "CustColumns",
					   siType = 1,
					   lPrec = 4000L,
					   lBegPos = 93L,
					   lEndPos = 4094L,
					   lMaxLen = 4001L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 7,
					   szName = "DATA",
					   siType = 113,
					   lPrec = 1L,
					   lBegPos = 4096L,
					   lEndPos = 4580L,
					   lMaxLen = 484L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 8,
					   szName = "Audit",
					   siType = 2,
					   lPrec = 10L,
					   lBegPos = 4582L,
					   lEndPos = 4590L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 9,
					   szName = "Cust_Qry_AutoDec",
					   siType = 2,
					   lPrec = 10L,
					   lBegPos = 4592L,
					   lEndPos = 4600L,
					   lMaxLen = 8L
				 }
			   };
			// lKeyLen 10 is RptHis's lMaxLen 8 plus 2; the numbers in siColIdxId match siColId
			// values, so 1 here means RptHis.
			RPTHIS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			   {new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					   szTableName = @"RPTHIS",
					   siIdxId = 1,
					   szName = @"RPTHIS_PRIMARY",
					   siPrimary = 1,
					   siUnique = 1,
					   siFldsInKey = 1,
					   lKeyLen = 10L,
					   siColIdxId = new short[] {
						   1
					 }
				 }};
			// Built last so pColumn and pIndex get the lists above; built earlier, they would get
			// null. siNumCol 9 and lRecSize 4602 (Cust_Qry_AutoDec's lEndPos 4600 plus 2) are
			// literals and must follow any change to the column list.
			RPTHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = @"RPTHIS",
				siNumCol = 9,
				lRecSize = 4602L,
				lBufSize = 4634L,
				pColumn = RPTHIS_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = RPTHIS_idx
			 };
        } // end constructor
    }
}
