/*
 * Describes the RUPD$_PTLDETAILS table as four columns with no indexes, built in the constructor
 * and returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck711
{
   /// <summary>
   /// The table name's $ cannot appear in a C# identifier, so the class and its properties carry __
   /// in its place.
   /// </summary>
   public class RUPD__PTLDETAILS {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RUPD__PTLDETAILS_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RUPD__PTLDETAILS_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RUPD__PTLDETAILS_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.RUPD__PTLDETAILS_tab; }
       
        public RUPD__PTLDETAILS() {
            RUPD__PTLDETAILS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			   {
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   // The two-position gap between columns holds here too; SNAPID, siType 2
					   // with lPrec 0, still spans lMaxLen 8, and CHANGE_VECTOR$$, siType 0, spans
					   // lPrec + 1 = 256.
					   siColId = 1,
					   szName = "PtLetter",
					   siType = 2,
					   lPrec = 10L,
					   lBegPos = 0L,
					   lEndPos = 8L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 2,
					   szName = "DMLTYPE$$",
					   siType = 1,
					   lPrec = 1L,
					   lBegPos = 10L,
					   lEndPos = 12L,
					   lMaxLen = 2L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 3,
					   szName = "SNAPID",
					   siType = 2,
					   lPrec = 0L,
					   lBegPos = 14L,
					   lEndPos = 22L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 4,
					   szName = "CHANGE_VECTOR$$",
					   siType = 0,
					   lPrec = 255L,
					   lBegPos = 24L,
					   lEndPos = 280L,
					   lMaxLen = 256L
				 }
			   };
			// No index list is built, so RUPD__PTLDETAILS_idx stays null, pIndex is null and
			// siNumIdx is 0; code that walks pIndex meets null, not an empty list.
			RUPD__PTLDETAILS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = @"RUPD$_PTLDETAILS",
				siNumCol = 4,
				lRecSize = 282L,
				lBufSize = 290L,
				pColumn = RUPD__PTLDETAILS_col,
				siNumIdx = 0,
				siPrimaryIdx = 0,
				pIndex = null
			 };
        } // end constructor
    }
}
