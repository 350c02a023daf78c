using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck711
{
   /// <summary>
   /// Expected layout of the SCHEME table, used as reference data when a live database is checked.
   /// </summary>
   public class SCHEME {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SCHEME_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SCHEME_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SCHEME_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.SCHEME_tab; }
       
        public SCHEME() {
            // The key column is of type 96, a seven-byte field, where the other columns are type
            // 2. Later offsets start at 9 because of this width.
            SCHEME_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			   {
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = (short) 1,
					   szName = "Scheme",
					   siType = (short) 96,
					   lPrec = 6L,
					   lBegPos = 0L,
					   lEndPos = 7L,
					   lMaxLen = 7L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = (short) 2,
					   szName = "MarkScheme",
					   siType = (short) 2,
					   lPrec = 5L,
					   lBegPos = 9L,
					   lEndPos = 17L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = (short) 3,
					   szName = "Min",
					   siType = (short) 2,
					   lPrec = 0L,
					   lBegPos = 19L,
					   lEndPos = 27L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = (short) 4,
					   szName = "Max",
					   siType = (short) 2,
					   lPrec = 0L,
					   lBegPos = 29L,
					   lEndPos = 37L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = (short) 5,
					   szName = "Increment",
					   siType = (short) 2,
					   lPrec = 0L,
					   lBegPos = 39L,
					   lEndPos = 47L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = (short) 6,
					   szName = "Validate",
					   siType = (short) 2,
					   lPrec = 5L,
					   lBegPos = 49L,
					   lEndPos = 57L,
					   lMaxLen = 8L
				 }
			   };
			// The primary key length 9 is column 1's end offset 7 plus two.
			SCHEME_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			   {new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					   szTableName = @"SCHEME",
					   siIdxId = (short) 1,
					   szName = @"SCHEME_PRIMARY",
					   siPrimary = (short) 1,
					   siUnique = (short) 1,
					   siFldsInKey = (short) 1,
					   lKeyLen = 9L,
					   siColIdxId = new short[] {
						   (short) 1
					 }
				 }};
			// The record size 59 is the last end offset plus two (57 + 2). siNumCol 6 must match
			// the column list.
			SCHEME_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = @"SCHEME",
				siNumCol = (short) 6,
				lRecSize = 59L,
				lBufSize = 90L,
				pColumn = SCHEME_col,
				siNumIdx = (short) 1,
				siPrimaryIdx = (short) 0,
				pIndex = SCHEME_idx
			 };
        } // end constructor
    }
}
