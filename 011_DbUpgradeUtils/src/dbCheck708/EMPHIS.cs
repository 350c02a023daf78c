/*
 * Defines EMPHIS, with fifteen columns and two indexes, as constant descriptors that the
 * constructor assembles into one table descriptor returned by GetTableDefn. The non-unique
 * EMPHIS_EMPLOYER index is listed before the primary index, so the table's siPrimaryIdx points at
 * position 1 rather than 0. A column that is added or resized shifts every later offset, and the
 * change must be matched in siNumCol and lRecSize.
 */
using System.Collections.Generic;


using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
using System.Data.Odbc;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck708
{
	public class EMPHIS
	{


		public List<stHdrOO4Ocol> EMPHIS_col { get; set; }
		//*********List of Columns *************


		public List<stHdrOO4Oindex> EMPHIS_idx { get; set; }
		//*********List of Indexs *************

		public stHdrOO4Otbl EMPHIS_tab { get; set; }


		public stHdrOO4Otbl GetTableDefn()
		{
			return EMPHIS_tab;
		}

		public EMPHIS()
		{

			// Note takes its lPrec of 4000 plus one, a 4001-byte slot from 220 to 4221 and the
			// widest in the record. This is why AddressOther starts as late as 4223.
			EMPHIS_col =
			new List<stHdrOO4Ocol> {
		new stHdrOO4Ocol {siColId=1, szName="Id", 		siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
new stHdrOO4Ocol {siColId=2, szName="Employer", 		siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
new stHdrOO4Ocol {siColId=3, szName="Name", 		siType=96, lPrec=50, lBegPos=20, lEndPos=71, lMaxLen=51},
new stHdrOO4Ocol {siColId=4, szName="Address1", 		siType=96, lPrec=30, lBegPos=73, lEndPos=104, lMaxLen=31},
new stHdrOO4Ocol {siColId=5, szName="Address2", 		siType=96, lPrec=30, lBegPos=106, lEndPos=137, lMaxLen=31},
new stHdrOO4Ocol {siColId=6, szName="City", 		siType=96, lPrec=24, lBegPos=139, lEndPos=164, lMaxLen=25},
new stHdrOO4Ocol {siColId=7, szName="Province", 		siType=96, lPrec=6, lBegPos=166, lEndPos=173, lMaxLen=7},
new stHdrOO4Ocol {siColId=8, szName="Postal", 		siType=96, lPrec=15, lBegPos=175, lEndPos=191, lMaxLen=16},
new stHdrOO4Ocol {siColId=9, szName="Area", 		siType=96, lPrec=4, lBegPos=193, lEndPos=198, lMaxLen=5},
new stHdrOO4Ocol {siColId=10, szName="Telephone", 		siType=96, lPrec=8, lBegPos=200, lEndPos=209, lMaxLen=9},
new stHdrOO4Ocol {siColId=11, szName="Ext", 		siType=1, lPrec=6, lBegPos=211, lEndPos=218, lMaxLen=7},
new stHdrOO4Ocol {siColId=12, szName="Note", 		siType=1, lPrec=4000, lBegPos=220, lEndPos=4221, lMaxLen=4001},
new stHdrOO4Ocol {siColId=13, szName="AddressOther", 		siType=96, lPrec=15, lBegPos=4223, lEndPos=4239, lMaxLen=16},
new stHdrOO4Ocol {siColId=14, szName="Deleted", 		siType=2, lPrec=5, lBegPos=4241, lEndPos=4249, lMaxLen=8},
new stHdrOO4Ocol {siColId=15, szName="Audit", 		siType=2, lPrec=10, lBegPos=4251, lEndPos=4259, lMaxLen=8}}; //15 columns


			List<stHdrOO4Oindex> EMPHIS_L = new List<stHdrOO4Oindex>();

			// Keys on Employer, column 2, whose 8-byte slot plus two gives lKeyLen 10.
			EMPHIS_L.Add(new stHdrOO4Oindex { szTableName = "EMPHIS", siIdxId = 1, szName = "EMPHIS_EMPLOYER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
			EMPHIS_L.Add(new stHdrOO4Oindex { szTableName = "EMPHIS", siIdxId = 2, szName = "EMPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

			EMPHIS_idx = EMPHIS_L;

		// lRecSize 4261 comes from Audit ending at 4259, plus two. siPrimaryIdx 1 is the
		// zero-based place of EMPHIS_PRIMARY in the index list.
		EMPHIS_tab = new stHdrOO4Otbl { szTableName="EMPHIS", siNumCol=15, lRecSize=4261, lBufSize=4298, pColumn= EMPHIS_col, siNumIdx= 2, siPrimaryIdx=1, pIndex=EMPHIS_idx
		};

		}


	}
}
