/*
 * Describes the fixed layout of the AUTOLOCK table as plain data. The constructor fills a list of
 * 39 column descriptors, a list holding one primary unique index, and a table descriptor that
 * points at both lists. Each column gets an id, name, type code, precision, start and end offset
 * and maximum length, and the caret-separated comments above the entries carry the same values in
 * compact form. Nothing is read or checked here: callers build an instance and fetch the table
 * descriptor through GetTableDefn, from which the columns and index are reachable.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Each instance holds its own copy of the layout, since every list and descriptor is created
    /// anew in the constructor.
    /// </summary>
    public class AUTOLOCK
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 to 39. Offsets run back to back with a gap of
        /// two: each column's lBegPos is the previous lEndPos plus 2, and lEndPos is lBegPos plus
        /// lMaxLen, so OfficeCode1 spans 10 to 17 and OfficeCode2 starts at 19.
        /// </summary>
        public List<stHdrOO4Ocol> AUTOLOCK_col { get; set; }
        /// <summary>
        /// Holds a single entry, AUTOLOCK_PRIMARY, marked primary and unique with one key field;
        /// its siColIdxId of {1} names the Id column by its siColId.
        /// </summary>
        public List<stHdrOO4Oindex> AUTOLOCK_idx { get; set; }
        public stHdrOO4Otbl AUTOLOCK_tab { get; set; }
        /// <summary>
        /// Returns whatever AUTOLOCK_tab holds at the time of the call rather than building a new
        /// descriptor, so reassigning that property changes what later calls return.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return AUTOLOCK_tab; }

        public AUTOLOCK() {
			// Type codes follow a pattern in this list: numeric columns use siType 2 with lMaxLen
			// 8, six-character codes use 96 with lMaxLen 7, and the 30- and 50-character text
			// columns use 1 with lMaxLen one more than their precision. In the caret comments the
			// last two figures are the length, not the end offset; for example OfficeCode1's
			// 10^7^7 becomes lBegPos 10 and lEndPos 17.
			AUTOLOCK_col = new List<stHdrOO4Ocol>() {
				//Id^N^10^10^0^8^8
				new stHdrOO4Ocol{siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				//OfficeCode1^C^6^6^10^7^7
				new stHdrOO4Ocol{siColId=2, szName="OfficeCode1", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7},
				//OfficeCode2^C^6^6^19^7^7
				new stHdrOO4Ocol{siColId=3, szName="OfficeCode2", siType=96, lPrec=6, lBegPos=19, lEndPos=26, lMaxLen=7},
				//OfficeCode3^C^6^6^28^7^7
				new stHdrOO4Ocol{siColId=4, szName="OfficeCode3", siType=96, lPrec=6, lBegPos=28, lEndPos=35, lMaxLen=7},
				//OfficeCode4^C^6^6^37^7^7
				new stHdrOO4Ocol{siColId=5, szName="OfficeCode4", siType=96, lPrec=6, lBegPos=37, lEndPos=44, lMaxLen=7},
				//OfficeCode5^C^6^6^46^7^7
				new stHdrOO4Ocol{siColId=6, szName="OfficeCode5", siType=96, lPrec=6, lBegPos=46, lEndPos=53, lMaxLen=7},
				//PatientStatus^C^6^6^55^7^7
				new stHdrOO4Ocol{siColId=7, szName="PatientStatus", siType=96, lPrec=6, lBegPos=55, lEndPos=62, lMaxLen=7},
				//PatientBalance^N^0^10^64^8^8
				new stHdrOO4Ocol{siColId=8, szName="PatientBalance", siType=2, lPrec=0, lBegPos=64, lEndPos=72, lMaxLen=8},
				//Patient00^N^0^10^74^8^8
				new stHdrOO4Ocol{siColId=9, szName="Patient00", siType=2, lPrec=0, lBegPos=74, lEndPos=82, lMaxLen=8},
				//Patient30^N^0^10^84^8^8
				new stHdrOO4Ocol{siColId=10, szName="Patient30", siType=2, lPrec=0, lBegPos=84, lEndPos=92, lMaxLen=8},
				//Patient60^N^0^10^94^8^8
				new stHdrOO4Ocol{siColId=11, szName="Patient60", siType=2, lPrec=0, lBegPos=94, lEndPos=102, lMaxLen=8},
				//Patient90^N^0^10^104^8^8
				new stHdrOO4Ocol{siColId=12, szName="Patient90", siType=2, lPrec=0, lBegPos=104, lEndPos=112, lMaxLen=8},
				//AlertCode1^C^6^6^114^7^7
				new stHdrOO4Ocol{siColId=13, szName="AlertCode1", siType=96, lPrec=6, lBegPos=114, lEndPos=121, lMaxLen=7},
				//AlertCode2^C^6^6^123^7^7
				new stHdrOO4Ocol{siColId=14, szName="AlertCode2", siType=96, lPrec=6, lBegPos=123, lEndPos=130, lMaxLen=7},
				//AlertCode3^C^6^6^132^7^7
				new stHdrOO4Ocol{siColId=15, szName="AlertCode3", siType=96, lPrec=6, lBegPos=132, lEndPos=139, lMaxLen=7},
				//AlertCode4^C^6^6^141^7^7
				new stHdrOO4Ocol{siColId=16, szName="AlertCode4", siType=96, lPrec=6, lBegPos=141, lEndPos=148, lMaxLen=7},
				//AlertCode5^C^6^6^150^7^7
				new stHdrOO4Ocol{siColId=17, szName="AlertCode5", siType=96, lPrec=6, lBegPos=150, lEndPos=157, lMaxLen=7},
				//Monday^N^5^10^159^8^8
				new stHdrOO4Ocol{siColId=18, szName="Monday", siType=2, lPrec=5, lBegPos=159, lEndPos=167, lMaxLen=8},
				//Tuesday^N^5^10^169^8^8
				new stHdrOO4Ocol{siColId=19, szName="Tuesday", siType=2, lPrec=5, lBegPos=169, lEndPos=177, lMaxLen=8},
				//Wednesday^N^5^10^179^8^8
				new stHdrOO4Ocol{siColId=20, szName="Wednesday", siType=2, lPrec=5, lBegPos=179, lEndPos=187, lMaxLen=8},
				//Thursday^N^5^10^189^8^8
				new stHdrOO4Ocol{siColId=21, szName="Thursday", siType=2, lPrec=5, lBegPos=189, lEndPos=197, lMaxLen=8},
				//Friday^N^5^10^199^8^8
				new stHdrOO4Ocol{siColId=22, szName="Friday", siType=2, lPrec=5, lBegPos=199, lEndPos=207, lMaxLen=8},
				//Saturday^N^5^10^209^8^8
				new stHdrOO4Ocol{siColId=23, szName="Saturday", siType=2, lPrec=5, lBegPos=209, lEndPos=217, lMaxLen=8},
				//Sunday^N^5^10^219^8^8
				new stHdrOO4Ocol{siColId=24, szName="Sunday", siType=2, lPrec=5, lBegPos=219, lEndPos=227, lMaxLen=8},
				//ProviderBalance^N^0^10^229^8^8
				new stHdrOO4Ocol{siColId=25, szName="ProviderBalance", siType=2, lPrec=0, lBegPos=229, lEndPos=237, lMaxLen=8},
				//PatientStatus2^C^6^6^239^7^7
				new stHdrOO4Ocol{siColId=26, szName="PatientStatus2", siType=96, lPrec=6, lBegPos=239, lEndPos=246, lMaxLen=7},
				//PatientStatus3^C^6^6^248^7^7
				new stHdrOO4Ocol{siColId=27, szName="PatientStatus3", siType=96, lPrec=6, lBegPos=248, lEndPos=255, lMaxLen=7},
				//PatientStatus4^C^6^6^257^7^7
				new stHdrOO4Ocol{siColId=28, szName="PatientStatus4", siType=96, lPrec=6, lBegPos=257, lEndPos=264, lMaxLen=7},
				//PatientStatus5^C^6^6^266^7^7
				new stHdrOO4Ocol{siColId=29, szName="PatientStatus5", siType=96, lPrec=6, lBegPos=266, lEndPos=273, lMaxLen=7},
				//Description^C^30^30^275^31^31
				new stHdrOO4Ocol{siColId=30, szName="Description", siType=1, lPrec=30, lBegPos=275, lEndPos=306, lMaxLen=31},
				//Consent1^C^6^6^308^7^7
				new stHdrOO4Ocol{siColId=31, szName="Consent1", siType=96, lPrec=6, lBegPos=308, lEndPos=315, lMaxLen=7},
				//Consent2^C^6^6^317^7^7
				new stHdrOO4Ocol{siColId=32, szName="Consent2", siType=96, lPrec=6, lBegPos=317, lEndPos=324, lMaxLen=7},
				//Consent3^C^6^6^326^7^7
				new stHdrOO4Ocol{siColId=33, szName="Consent3", siType=96, lPrec=6, lBegPos=326, lEndPos=333, lMaxLen=7},
				//Patient120^N^0^10^335^8^8
				new stHdrOO4Ocol{siColId=34, szName="Patient120", siType=2, lPrec=0, lBegPos=335, lEndPos=343, lMaxLen=8},
				//PtStatusFlag^N^5^10^345^8^8
				new stHdrOO4Ocol{siColId=35, szName="PtStatusFlag", siType=2, lPrec=5, lBegPos=345, lEndPos=353, lMaxLen=8},
				//IncludeTodaysChgs^N^5^10^355^8^8
				new stHdrOO4Ocol{siColId=36, szName="IncludeTodaysChgs", siType=2, lPrec=5, lBegPos=355, lEndPos=363, lMaxLen=8},
				//Type^N^5^10^365^8^8
				new stHdrOO4Ocol{siColId=37, szName="Type", siType=2, lPrec=5, lBegPos=365, lEndPos=373, lMaxLen=8},
				//FunctionType^N^5^10^375^8^8
				new stHdrOO4Ocol{siColId=38, szName="FunctionType", siType=2, lPrec=5, lBegPos=375, lEndPos=383, lMaxLen=8},
				//FunctionName^C^50^50^385^51^51
				new stHdrOO4Ocol{siColId=39, szName="FunctionName", siType=1, lPrec=50, lBegPos=385, lEndPos=436, lMaxLen=51},
			};
            AUTOLOCK_idx = new List<stHdrOO4Oindex>() {
				//AUTOLOCK^1^AUTOLOCK_PRIMARY^1^1^1^10^1^N
				new stHdrOO4Oindex{szTableName="AUTOLOCK", siIdxId=1, szName="AUTOLOCK_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short []{1}},
            };

            // Built last because pColumn and pIndex take the two lists as they are at this point,
            // and doing this first would store null. lRecSize 438 is the last column's end offset
            // 436 plus the same two-position gap. siNumCol and siNumIdx match the 39 and 1 list
            // entries, so adding a column or index means updating these counts and the record size
            // too. Assigning new lists to the properties later does not change what pColumn and
            // pIndex were given here.
            AUTOLOCK_tab = new stHdrOO4Otbl() {
				//AUTOLOCK^39^438^438^0^0^38^0^1^0^0^602
				szTableName="AUTOLOCK", siNumCol=39, lRecSize=438, lBufSize=602, pColumn=AUTOLOCK_col, siNumIdx=1, siPrimaryIdx=0, pIndex=AUTOLOCK_idx,
			};
        }
	}
}
