/*
 * Lays out the SCHEME table, one siType 96 key column followed by five siType 2 columns, plus its
 * primary index. The constructor builds the columns, then the index, then the table object that
 * takes both lists, and GetTableDefn returns that object.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck711
{
   public class SCHEME {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SCHEME_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SCHEME_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SCHEME_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.SCHEME_tab; }
       
        public SCHEME() {
            SCHEME_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			   {
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   // Scheme, siType 96 with lPrec 6, spans lPrec + 1 = 7, as siType 96 columns
					   // do in the other tables here; the siType 2 columns after it each span 8,
					   // including Min, Max and Increment, whose lPrec is 0.
					   siColId = 1,
					   szName = "Scheme",
					   siType = 96,
					   lPrec = 6L,
					   lBegPos = 0L,
					   lEndPos = 7L,
					   lMaxLen = 7L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 2,
					   szName = "MarkScheme",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 9L,
					   lEndPos = 17L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 3,
					   szName = "Min",
					   siType = 2,
					   lPrec = 0L,
					   lBegPos = 19L,
					   lEndPos = 27L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 4,
					   szName = "Max",
					   siType = 2,
					   lPrec = 0L,
					   lBegPos = 29L,
					   lEndPos = 37L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 5,
					   szName = "Increment",
					   siType = 2,
					   lPrec = 0L,
					   lBegPos = 39L,
					   lEndPos = 47L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 6,
					   szName = "Validate",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 49L,
					   lEndPos = 57L,
					   lMaxLen = 8L
				 }
			   };
			// lKeyLen 9 is Scheme's lMaxLen 7 plus 2.
			SCHEME_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			   {new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					   szTableName = @"SCHEME",
					   siIdxId = 1,
					   szName = @"SCHEME_PRIMARY",
					   siPrimary = 1,
					   siUnique = 1,
					   siFldsInKey = 1,
					   lKeyLen = 9L,
					   siColIdxId = new short[] {
						   1
					 }
				 }};
			// lRecSize 59 is Validate's lEndPos 57 plus 2; siNumCol 6 counts the list above and
			// has to be kept in step with it by hand.
			SCHEME_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = @"SCHEME",
				siNumCol = 6,
				lRecSize = 59L,
				lBufSize = 90L,
				pColumn = SCHEME_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = SCHEME_idx
			 };
        } // end constructor
    }
}
