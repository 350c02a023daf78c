/*
 * Five classes each hold one table's layout as plain data: a column list with byte offsets and
 * lengths, an index list whose entries point at columns by siColId, and a table header that
 * carries counts, sizes and references to both lists. Each constructor fills the columns first,
 * then the indexes, then the header, since the header takes the two finished lists. GetTableDefn
 * hands back that header, so a caller needs only to construct a class and call that one method to
 * get the whole layout. Nothing is shared between the classes; every instance builds its own
 * lists.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck707
{
    //////////////
    // REQUEST
    //////////////   
    public class REQUEST{
        /// <summary>
        /// Columns in record order; each lBegPos is the previous lEndPos plus 2, and lEndPos is
        /// lBegPos plus lMaxLen, so Patient starts at 8 + 2 = 10 and ends at 10 + 8 = 18.
        /// </summary>
        public List<stHdrOO4Ocol> REQUEST_col { get; set; }
        public List<stHdrOO4Oindex> REQUEST_idx { get; set; }
        public stHdrOO4Otbl REQUEST_tab { get; set; }
        /// <summary>
        /// Returns the header built in the constructor, whose pColumn and pIndex refer to the same
        /// List instances as REQUEST_col and REQUEST_idx; editing those lists shows through the
        /// header, but assigning a new list to either property leaves the header pointing at the
        /// old one.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return (REQUEST_tab);
        }

    /// <summary>
    /// REQUEST_tab must be built last because its initializer reads REQUEST_col and REQUEST_idx,
    /// which would still be null if it came first.
    /// </summary>
    public REQUEST() {	
    // Across these tables, siType 2 columns take lMaxLen 8 whether lPrec is 10 or 5, siType 12
    // columns take lPrec 1 and lMaxLen 8, and siType 96 and 1 columns take lMaxLen = lPrec + 1, as
    // Reason with lPrec 40 and lMaxLen 41.
    REQUEST_col = new List<stHdrOO4Ocol>(){
		    new stHdrOO4Ocol{siColId =1, szName ="Request",siType =2,lPrec =10,lBegPos =0,lEndPos =8,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =2, szName ="Patient",siType =2,lPrec =10,lBegPos =10,lEndPos =18,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =3, szName ="Chart",siType =96,lPrec =10,lBegPos =20,lEndPos =31,lMaxLen =11},
		    new stHdrOO4Ocol{siColId =4, szName ="User",siType =2,lPrec =10,lBegPos =33,lEndPos =41,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =5, szName ="DateOut",siType =12,lPrec =1,lBegPos =43,lEndPos =51,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =6, szName ="TimeOut",siType =2,lPrec =10,lBegPos =53,lEndPos =61,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =7, szName ="WhenDateIn",siType =12,lPrec =1,lBegPos =63,lEndPos =71,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =8, szName ="WhenTimeIn",siType =2,lPrec =10,lBegPos =73,lEndPos =81,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =9, szName ="Location",siType =96,lPrec =6,lBegPos =83,lEndPos =90,lMaxLen =7},
		    new stHdrOO4Ocol{siColId =10, szName ="Reason",siType =96,lPrec =40,lBegPos =92,lEndPos =133,lMaxLen =41},
		    new stHdrOO4Ocol{siColId =11, szName ="Override",siType =2,lPrec =5,lBegPos =135,lEndPos =143,lMaxLen =8}			    };
    // siIdxId rises in the alphabetical order of the index names, so the primary index is not
    // always first; siColIdxId holds siColId values, and siFldsInKey equals that array's length.
    REQUEST_idx = new List<stHdrOO4Oindex>();
		    // lKeyLen in every table here matches 10 for each siType 2 or 12 key column plus
		    // lMaxLen + 2 for each siType 96 or 1 column; DateOut and TimeOut give 10 + 10 = 20.
		    REQUEST_idx.Add( new stHdrOO4Oindex{szTableName ="REQUEST",siIdxId=1,szName ="REQUEST_DATETIMEOUT",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=20,siColIdxId=new short[]{5, 6}});
		    REQUEST_idx.Add( new stHdrOO4Oindex{szTableName ="REQUEST",siIdxId=2,szName ="REQUEST_PATIENTDATEKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=20,siColIdxId=new short[]{2, 5}});
		    REQUEST_idx.Add( new stHdrOO4Oindex{szTableName ="REQUEST",siIdxId=3,szName ="REQUEST_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}});
    // lRecSize is the last column's lEndPos plus 2 (143 + 2 = 145), siNumCol and siNumIdx equal
    // the list counts, and siPrimaryIdx is the zero-based list position of the primary index, so
    // REQUEST_PRIMARY at siIdxId 3 gives 2. lBufSize is set directly rather than computed from
    // these values.
    REQUEST_tab = new stHdrOO4Otbl{
            szTableName ="REQUEST", siNumCol=11, lRecSize=145, lBufSize=194, pColumn=REQUEST_col, siNumIdx=3, siPrimaryIdx=2, pIndex=REQUEST_idx};
	    }
	}
    //////////////
    // RESERVCD
    //////////////   
    public class RESERVCD{
        public List<stHdrOO4Ocol> RESERVCD_col { get; set; }
        public List<stHdrOO4Oindex> RESERVCD_idx { get; set; }
        public stHdrOO4Otbl RESERVCD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return (RESERVCD_tab);
        }

    /// <summary>
    /// The only key is the text column DisplayDesc, so this table's primary key is text rather than
    /// a numeric id.
    /// </summary>
    public RESERVCD() {	
    // DisplayDesc is siType 1 with lPrec 30 and lMaxLen 31, so it ends at 31 and Color begins at
    // 31 + 2 = 33.
    RESERVCD_col = new List<stHdrOO4Ocol>(){
		    new stHdrOO4Ocol{siColId =1, szName ="DisplayDesc",siType =1,lPrec =30,lBegPos =0,lEndPos =31,lMaxLen =31},
		    new stHdrOO4Ocol{siColId =2, szName ="Color",siType =2,lPrec =10,lBegPos =33,lEndPos =41,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =3, szName ="Inactive",siType =2,lPrec =5,lBegPos =43,lEndPos =51,lMaxLen =8}			    };
    RESERVCD_idx = new List<stHdrOO4Oindex>();
		    // Key length 33 follows the text rule, lMaxLen 31 plus 2.
		    RESERVCD_idx.Add( new stHdrOO4Oindex{szTableName ="RESERVCD",siIdxId=1,szName ="RESERVCD_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=33,siColIdxId=new short[]{1}});
    // The lone index sits at list position 0, hence siPrimaryIdx 0; lRecSize 53 is Inactive's
    // lEndPos 51 plus 2.
    RESERVCD_tab = new stHdrOO4Otbl{
            szTableName ="RESERVCD", siNumCol=3, lRecSize=53, lBufSize=66, pColumn=RESERVCD_col, siNumIdx=1, siPrimaryIdx=0, pIndex=RESERVCD_idx};
	    }
	}
    //////////////
    // RESERVE
    //////////////   
    public class RESERVE{
        public List<stHdrOO4Ocol> RESERVE_col { get; set; }
        public List<stHdrOO4Oindex> RESERVE_idx { get; set; }
        public stHdrOO4Otbl RESERVE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return (RESERVE_tab);
        }

    public RESERVE() {	
    // Offsets keep the two-byte gap through all nineteen columns, e.g. Producer (siType 96,
    // lMaxLen 11) runs 40 to 51 and Start begins at 53.
    RESERVE_col = new List<stHdrOO4Ocol>(){
		    new stHdrOO4Ocol{siColId =1, szName ="Reserve",siType =2,lPrec =10,lBegPos =0,lEndPos =8,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =2, szName ="Chair",siType =2,lPrec =10,lBegPos =10,lEndPos =18,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =3, szName ="Date",siType =12,lPrec =1,lBegPos =20,lEndPos =28,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =4, szName ="ClinicTime",siType =2,lPrec =10,lBegPos =30,lEndPos =38,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =5, szName ="Producer",siType =96,lPrec =10,lBegPos =40,lEndPos =51,lMaxLen =11},
		    new stHdrOO4Ocol{siColId =6, szName ="Start",siType =2,lPrec =10,lBegPos =53,lEndPos =61,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =7, szName ="End",siType =2,lPrec =10,lBegPos =63,lEndPos =71,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =8, szName ="Appointment",siType =2,lPrec =10,lBegPos =73,lEndPos =81,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =9, szName ="Cancelled",siType =2,lPrec =5,lBegPos =83,lEndPos =91,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =10, szName ="Holiday",siType =2,lPrec =10,lBegPos =93,lEndPos =101,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =11, szName ="Vacation",siType =2,lPrec =10,lBegPos =103,lEndPos =111,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =12, szName ="WschitemId",siType =2,lPrec =10,lBegPos =113,lEndPos =121,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =13, szName ="GroupLayout",siType =2,lPrec =10,lBegPos =123,lEndPos =131,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =14, szName ="Assistant",siType =96,lPrec =10,lBegPos =133,lEndPos =144,lMaxLen =11},
		    new stHdrOO4Ocol{siColId =15, szName ="Unavailable",siType =2,lPrec =5,lBegPos =146,lEndPos =154,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =16, szName ="Closed",siType =2,lPrec =5,lBegPos =156,lEndPos =164,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =17, szName ="DisplayDesc",siType =1,lPrec =30,lBegPos =166,lEndPos =197,lMaxLen =31},
		    new stHdrOO4Ocol{siColId =18, szName ="Restricted",siType =2,lPrec =5,lBegPos =199,lEndPos =207,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =19, szName ="Shared",siType =2,lPrec =5,lBegPos =209,lEndPos =217,lMaxLen =8}			    };
    // Seven indexes in alphabetical name order, which puts RESERVE_PRIMARY fourth with siIdxId 4.
    RESERVE_idx = new List<stHdrOO4Oindex>();
		    RESERVE_idx.Add( new stHdrOO4Oindex{szTableName ="RESERVE",siIdxId=1,szName ="RESERVE_APPOINTMENTKEY",siPrimary=0,siUnique=0,siFldsInKey=3,lKeyLen=30,siColIdxId=new short[]{2, 3, 8}});
		    // Date, Cancelled, Unavailable and Closed each count 10 even though the last three
		    // have lPrec 5, giving lKeyLen 40.
		    RESERVE_idx.Add( new stHdrOO4Oindex{szTableName ="RESERVE",siIdxId=2,szName ="RESERVE_DATEAVAILKEY",siPrimary=0,siUnique=0,siFldsInKey=4,lKeyLen=40,siColIdxId=new short[]{3, 9, 15, 16}});
		    // Uses Chair and Date like APPOINTMENTKEY but lists Date first, so key order need not
		    // follow column order.
		    RESERVE_idx.Add( new stHdrOO4Oindex{szTableName ="RESERVE",siIdxId=3,szName ="RESERVE_DATECHAIRKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=20,siColIdxId=new short[]{3, 2}});
		    RESERVE_idx.Add( new stHdrOO4Oindex{szTableName ="RESERVE",siIdxId=4,szName ="RESERVE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}});
		    // Producer counts 11 + 2 = 13 and Vacation counts 10, giving 23; RESERVE_PROVIDER
		    // pairs Date with Producer and gets the same 23.
		    RESERVE_idx.Add( new stHdrOO4Oindex{szTableName ="RESERVE",siIdxId=5,szName ="RESERVE_PRODUCERVACATIONKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=23,siColIdxId=new short[]{5, 11}});
		    RESERVE_idx.Add( new stHdrOO4Oindex{szTableName ="RESERVE",siIdxId=6,szName ="RESERVE_PROVIDER",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=23,siColIdxId=new short[]{3, 5}});
		    RESERVE_idx.Add( new stHdrOO4Oindex{szTableName ="RESERVE",siIdxId=7,szName ="RESERVE_WSCHITEMIDKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{12}});
    // siPrimaryIdx 3 is the zero-based position of RESERVE_PRIMARY; lRecSize 219 is Shared's
    // lEndPos 217 plus 2.
    RESERVE_tab = new stHdrOO4Otbl{
            szTableName ="RESERVE", siNumCol=19, lRecSize=219, lBufSize=314, pColumn=RESERVE_col, siNumIdx=7, siPrimaryIdx=3, pIndex=RESERVE_idx};
	    }
	}
    //////////////
    // RESPHIS
    //////////////   
    public class RESPHIS{
        public List<stHdrOO4Ocol> RESPHIS_col { get; set; }
        public List<stHdrOO4Oindex> RESPHIS_idx { get; set; }
        public stHdrOO4Otbl RESPHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return (RESPHIS_tab);
        }

    public RESPHIS() {	
    // The widest column, Email, is siType 1 with lPrec 100 and lMaxLen 101, spanning 481 to 582;
    // Sin closes the record at 610.
    RESPHIS_col = new List<stHdrOO4Ocol>(){
		    new stHdrOO4Ocol{siColId =1, szName ="RespHis",siType =2,lPrec =10,lBegPos =0,lEndPos =8,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =2, szName ="Patient",siType =2,lPrec =10,lBegPos =10,lEndPos =18,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =3, szName ="Last",siType =96,lPrec =25,lBegPos =20,lEndPos =46,lMaxLen =26},
		    new stHdrOO4Ocol{siColId =4, szName ="First",siType =96,lPrec =30,lBegPos =48,lEndPos =79,lMaxLen =31},
		    new stHdrOO4Ocol{siColId =5, szName ="Middle",siType =96,lPrec =15,lBegPos =81,lEndPos =97,lMaxLen =16},
		    new stHdrOO4Ocol{siColId =6, szName ="Title",siType =96,lPrec =15,lBegPos =99,lEndPos =115,lMaxLen =16},
		    new stHdrOO4Ocol{siColId =7, szName ="Birth",siType =12,lPrec =1,lBegPos =117,lEndPos =125,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =8, szName ="Address1",siType =96,lPrec =30,lBegPos =127,lEndPos =158,lMaxLen =31},
		    new stHdrOO4Ocol{siColId =9, szName ="Address2",siType =96,lPrec =30,lBegPos =160,lEndPos =191,lMaxLen =31},
		    new stHdrOO4Ocol{siColId =10, szName ="City",siType =96,lPrec =24,lBegPos =193,lEndPos =218,lMaxLen =25},
		    new stHdrOO4Ocol{siColId =11, szName ="Province",siType =96,lPrec =6,lBegPos =220,lEndPos =227,lMaxLen =7},
		    new stHdrOO4Ocol{siColId =12, szName ="Postal",siType =96,lPrec =15,lBegPos =229,lEndPos =245,lMaxLen =16},
		    new stHdrOO4Ocol{siColId =13, szName ="HomeArea",siType =96,lPrec =4,lBegPos =247,lEndPos =252,lMaxLen =5},
		    new stHdrOO4Ocol{siColId =14, szName ="HomePhone",siType =96,lPrec =8,lBegPos =254,lEndPos =263,lMaxLen =9},
		    new stHdrOO4Ocol{siColId =15, szName ="AltArea",siType =96,lPrec =4,lBegPos =265,lEndPos =270,lMaxLen =5},
		    new stHdrOO4Ocol{siColId =16, szName ="AltPhone",siType =96,lPrec =8,lBegPos =272,lEndPos =281,lMaxLen =9},
		    new stHdrOO4Ocol{siColId =17, szName ="Status",siType =96,lPrec =6,lBegPos =283,lEndPos =290,lMaxLen =7},
		    new stHdrOO4Ocol{siColId =18, szName ="Sex",siType =2,lPrec =5,lBegPos =292,lEndPos =300,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =19, szName ="Marital",siType =2,lPrec =5,lBegPos =302,lEndPos =310,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =20, szName ="AddressOther",siType =96,lPrec =15,lBegPos =312,lEndPos =328,lMaxLen =16},
		    new stHdrOO4Ocol{siColId =21, szName ="RespNumber",siType =96,lPrec =15,lBegPos =330,lEndPos =346,lMaxLen =16},
		    new stHdrOO4Ocol{siColId =22, szName ="Deleted",siType =2,lPrec =5,lBegPos =348,lEndPos =356,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =23, szName ="Audit",siType =2,lPrec =10,lBegPos =358,lEndPos =366,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =24, szName ="Country",siType =96,lPrec =30,lBegPos =368,lEndPos =399,lMaxLen =31},
		    new stHdrOO4Ocol{siColId =25, szName ="Preferred",siType =96,lPrec =30,lBegPos =401,lEndPos =432,lMaxLen =31},
		    new stHdrOO4Ocol{siColId =26, szName ="HomeExt",siType =1,lPrec =6,lBegPos =434,lEndPos =441,lMaxLen =7},
		    new stHdrOO4Ocol{siColId =27, szName ="AltExt",siType =1,lPrec =6,lBegPos =443,lEndPos =450,lMaxLen =7},
		    new stHdrOO4Ocol{siColId =28, szName ="EmancedMinor",siType =2,lPrec =5,lBegPos =452,lEndPos =460,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =29, szName ="PrefLanguage",siType =96,lPrec =6,lBegPos =462,lEndPos =469,lMaxLen =7},
		    new stHdrOO4Ocol{siColId =30, szName ="Statements",siType =2,lPrec =5,lBegPos =471,lEndPos =479,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =31, szName ="Email",siType =1,lPrec =100,lBegPos =481,lEndPos =582,lMaxLen =101},
		    new stHdrOO4Ocol{siColId =32, szName ="IsTrustedAudit",siType =2,lPrec =10,lBegPos =584,lEndPos =592,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =33, szName ="Sin",siType =1,lPrec =15,lBegPos =594,lEndPos =610,lMaxLen =16}			    };
    // Only the Patient column and the RespHis id are indexed, and both are siType 2 columns, so
    // each key is 10 long.
    RESPHIS_idx = new List<stHdrOO4Oindex>();
		    RESPHIS_idx.Add( new stHdrOO4Oindex{szTableName ="RESPHIS",siIdxId=1,szName ="RESPHIS_PATIENT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{2}});
		    RESPHIS_idx.Add( new stHdrOO4Oindex{szTableName ="RESPHIS",siIdxId=2,szName ="RESPHIS_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}});
    // lRecSize 612 is Sin's lEndPos 610 plus 2; RESPHIS_PRIMARY is second in the list, so
    // siPrimaryIdx is 1, and siNumCol 33 matches the column count.
    RESPHIS_tab = new stHdrOO4Otbl{
            szTableName ="RESPHIS", siNumCol=33, lRecSize=612, lBufSize=710, pColumn=RESPHIS_col, siNumIdx=2, siPrimaryIdx=1, pIndex=RESPHIS_idx};
	    }
	}
    //////////////
    // RESPLIST
    //////////////   
    public class RESPLIST{
        public List<stHdrOO4Ocol> RESPLIST_col { get; set; }
        public List<stHdrOO4Oindex> RESPLIST_idx { get; set; }
        public stHdrOO4Otbl RESPLIST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return (RESPLIST_tab);
        }

    /// <summary>
    /// Same shape as RESERVCD, three columns and one primary index, but keyed on the numeric
    /// RespList column instead of text.
    /// </summary>
    public RESPLIST() {	
    // Description (siType 1, lMaxLen 31) runs 10 to 41, so Inactive starts at 43 and ends at 51.
    RESPLIST_col = new List<stHdrOO4Ocol>(){
		    new stHdrOO4Ocol{siColId =1, szName ="RespList",siType =2,lPrec =10,lBegPos =0,lEndPos =8,lMaxLen =8},
		    new stHdrOO4Ocol{siColId =2, szName ="Description",siType =1,lPrec =30,lBegPos =10,lEndPos =41,lMaxLen =31},
		    new stHdrOO4Ocol{siColId =3, szName ="Inactive",siType =2,lPrec =5,lBegPos =43,lEndPos =51,lMaxLen =8}			    };
    RESPLIST_idx = new List<stHdrOO4Oindex>();
		    // Key length 10 comes from the single siType 2 key column.
		    RESPLIST_idx.Add( new stHdrOO4Oindex{szTableName ="RESPLIST",siIdxId=1,szName ="RESPLIST_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}});
    // lRecSize 53 equals RESERVCD's because both records end at 51, yet lBufSize differs (58
    // against 66), so it does not follow from lRecSize alone.
    RESPLIST_tab = new stHdrOO4Otbl{
            szTableName ="RESPLIST", siNumCol=3, lRecSize=53, lBufSize=58, pColumn=RESPLIST_col, siNumIdx=1, siPrimaryIdx=0, pIndex=RESPLIST_idx};
	    }
	}

}
