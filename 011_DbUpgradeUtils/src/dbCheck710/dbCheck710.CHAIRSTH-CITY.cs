/*
 * Each of the five classes describes one table's physical layout: its constructor builds a column
 * list, an index list, and a table header that points at both lists, and GetTableDefn returns that
 * header. Columns sit back to back in the record, and each one starts two positions after the
 * previous one ends. Indexes name their key columns by 1-based siColId, while the header's
 * siPrimaryIdx is a zero-based position in the index list. The header's counts repeat the list
 * lengths, so they must be edited together. No state is shared between classes, and each class
 * declares only the type constants its own columns use.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Built once per instance: construct it, then call GetTableDefn to get the header with the
    /// column and index lists already attached.
    /// </summary>
    public class CHAIRSTH
    {
        /// <summary>
        /// These codes fill each column's siType. Only the codes this table needs are declared
        /// here, so a new column of another type also needs its constant added.
        /// </summary>
        private const short OO4O_LONG = 2;
        private const short OO4O_STRING = 96;

        /// <summary>
        /// The setters are public. Replacing this list after construction leaves
        /// CHAIRSTH_tab.pColumn still referring to the list the constructor built.
        /// </summary>
        public List<stHdrOO4Ocol> CHAIRSTH_col { get; set; }
        public List<stHdrOO4Oindex> CHAIRSTH_idx { get; set; }
        public stHdrOO4Otbl CHAIRSTH_tab { get; set; }


        /// <summary>
        /// Returns whatever CHAIRSTH_tab currently holds. Repeated calls return that same value
        /// rather than rebuilding the definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRSTH_tab;
        }

        public CHAIRSTH()
        {


            // LONG columns span 8 positions with lPrec 10, so ChairStH covers 0..8 and Chair
            // starts at 10. A STRING column's lMaxLen is lPrec + 1: CNState has lPrec 6, so it
            // takes 7 positions (30..37), and Audit then begins at 39.
            CHAIRSTH_col = new List<stHdrOO4Ocol>
{
	new stHdrOO4Ocol { siColId = 1, szName = "ChairStH", siType = OO4O_LONG, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 2, szName = "Chair", siType = OO4O_LONG, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 3, szName = "ClinicTime", siType = OO4O_LONG, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 4, szName = "CNState", siType = OO4O_STRING, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
	new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = OO4O_LONG, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
};




            // A key on one LONG column has lKeyLen 10. siColIdxId { 1 } refers to the column whose
            // siColId is 1 (ChairStH), and siFldsInKey must equal that array's length.
            CHAIRSTH_idx = new List<stHdrOO4Oindex>
{
	new stHdrOO4Oindex{ szTableName = "CHAIRSTH", siIdxId = 1, szName = "CHAIRSTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
};



            // lRecSize 49 is Audit's lEndPos 47 plus 2. siPrimaryIdx 0 is the zero-based position
            // of CHAIRSTH_PRIMARY in the index list. siNumCol 5 and siNumIdx 1 repeat the list
            // counts. lBufSize is given separately and exceeds lRecSize here, as it does in every
            // table below.
            CHAIRSTH_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIRSTH",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = CHAIRSTH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CHAIRSTH_idx
            };
        }
    }


}



namespace DbUpgradeUtils.dbCheck710
{
    public class CHARTHIS
    {
        private const short OO4O_LONG = 2;
        private const short OO4O_STRING = 96;
        /// <summary>
        /// DATE columns take 8 positions like LONG columns but carry lPrec 1, as the Date column
        /// does.
        /// </summary>
        private const short OO4O_DATE = 12;

        public List<stHdrOO4Ocol> CHARTHIS_col { get; set; }
        public List<stHdrOO4Oindex> CHARTHIS_idx { get; set; }
        public stHdrOO4Otbl CHARTHIS_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CHARTHIS_tab;
        }

        public CHARTHIS()
        {


            // Reason has lPrec 40, so lMaxLen is 41 and it covers 82..123. Audit therefore starts
            // at 125, two positions later.
            CHARTHIS_col = new List<stHdrOO4Ocol>
{
	new stHdrOO4Ocol { siColId = 1, szName = "ChartHis", siType = OO4O_LONG, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = OO4O_LONG, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 3, szName = "Chart", siType = OO4O_STRING, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
	new stHdrOO4Ocol { siColId = 4, szName = "User", siType = OO4O_LONG, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 5, szName = "IsIn", siType = OO4O_LONG, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 6, szName = "Date", siType = OO4O_DATE, lPrec = 1, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 7, szName = "Time", siType = OO4O_LONG, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 8, szName = "Location", siType = OO4O_STRING, lPrec = 6, lBegPos = 73, lEndPos = 80, lMaxLen = 7 },
	new stHdrOO4Ocol { siColId = 9, szName = "Reason", siType = OO4O_STRING, lPrec = 40, lBegPos = 82, lEndPos = 123, lMaxLen = 41 },
	new stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = OO4O_LONG, lPrec = 10, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
};




            // Entries are kept in name order, and siIdxId follows that order. The index on the
            // Date column (siColId 6) uses lKeyLen 10, the same as a LONG key.
            CHARTHIS_idx = new List<stHdrOO4Oindex>
{
	new stHdrOO4Oindex{ szTableName = "CHARTHIS", siIdxId = 1, szName = "CHARTHIS_DATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6 } },
	new stHdrOO4Oindex{ szTableName = "CHARTHIS", siIdxId = 2, szName = "CHARTHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
};



            // lRecSize 135 is Audit's lEndPos 133 plus 2. CHARTHIS_PRIMARY is the second entry
            // (siIdxId 2), so siPrimaryIdx is 1.
            CHARTHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "CHARTHIS",
                siNumCol = 10,
                lRecSize = 135,
                lBufSize = 178,
                pColumn = CHARTHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CHARTHIS_idx
            };
        }
    }
}


namespace DbUpgradeUtils.dbCheck710
{
    public class CHARTLNK
    {
        private const short OO4O_LONG = 2;
        private const short OO4O_STRING = 96;
        private const short OO4O_DATE = 12;

        public List<stHdrOO4Ocol> CHARTLNK_col { get; set; }
        public List<stHdrOO4Oindex> CHARTLNK_idx { get; set; }
        public stHdrOO4Otbl CHARTLNK_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CHARTLNK_tab;
        }

        public CHARTLNK()
        {


            // Twenty-eight columns, matching siNumCol below. Total, InsTotal and Unit have lPrec 0
            // but still span 8 like every LONG column. Short strings follow lPrec + 1: Site has
            // lPrec 3, so it covers 76..80, and PlanPhase has lPrec 2, so it covers 120..123.
            CHARTLNK_col = new List<stHdrOO4Ocol>
{
	new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = OO4O_LONG, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 2, szName = "Auto", siType = OO4O_LONG, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 3, szName = "User", siType = OO4O_LONG, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 4, szName = "TxDate", siType = OO4O_DATE, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 5, szName = "ChartId", siType = OO4O_STRING, lPrec = 10, lBegPos = 40, lEndPos = 51, lMaxLen = 11 },
	new stHdrOO4Ocol { siColId = 6, szName = "Producer", siType = OO4O_STRING, lPrec = 10, lBegPos = 53, lEndPos = 64, lMaxLen = 11 },
	new stHdrOO4Ocol { siColId = 7, szName = "Procedure", siType = OO4O_STRING, lPrec = 7, lBegPos = 66, lEndPos = 74, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 8, szName = "Site", siType = OO4O_STRING, lPrec = 3, lBegPos = 76, lEndPos = 80, lMaxLen = 4 },
	new stHdrOO4Ocol { siColId = 9, szName = "Surface", siType = OO4O_STRING, lPrec = 6, lBegPos = 82, lEndPos = 89, lMaxLen = 7 },
	new stHdrOO4Ocol { siColId = 10, szName = "Status", siType = OO4O_STRING, lPrec = 6, lBegPos = 91, lEndPos = 98, lMaxLen = 7 },
	new stHdrOO4Ocol { siColId = 11, szName = "Previous", siType = OO4O_LONG, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 12, szName = "Action", siType = OO4O_LONG, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 13, szName = "PlanPhase", siType = OO4O_STRING, lPrec = 2, lBegPos = 120, lEndPos = 123, lMaxLen = 3 },
	new stHdrOO4Ocol { siColId = 14, szName = "PlanSeq", siType = OO4O_LONG, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 15, szName = "Site2", siType = OO4O_STRING, lPrec = 3, lBegPos = 135, lEndPos = 139, lMaxLen = 4 },
	new stHdrOO4Ocol { siColId = 16, szName = "Custom1", siType = OO4O_STRING, lPrec = 6, lBegPos = 141, lEndPos = 148, lMaxLen = 7 },
	new stHdrOO4Ocol { siColId = 17, szName = "Custom2", siType = OO4O_STRING, lPrec = 6, lBegPos = 150, lEndPos = 157, lMaxLen = 7 },
	new stHdrOO4Ocol { siColId = 18, szName = "Total", siType = OO4O_LONG, lPrec = 0, lBegPos = 159, lEndPos = 167, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 19, szName = "InsTotal", siType = OO4O_LONG, lPrec = 0, lBegPos = 169, lEndPos = 177, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 20, szName = "Discipline", siType = OO4O_STRING, lPrec = 15, lBegPos = 179, lEndPos = 195, lMaxLen = 16 },
	new stHdrOO4Ocol { siColId = 21, szName = "Additional", siType = OO4O_STRING, lPrec = 7, lBegPos = 197, lEndPos = 205, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 22, szName = "StationId", siType = OO4O_LONG, lPrec = 10, lBegPos = 207, lEndPos = 215, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 23, szName = "Patient", siType = OO4O_LONG, lPrec = 10, lBegPos = 217, lEndPos = 225, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 24, szName = "Custom3", siType = OO4O_STRING, lPrec = 6, lBegPos = 227, lEndPos = 234, lMaxLen = 7 },
	new stHdrOO4Ocol { siColId = 25, szName = "Custom4", siType = OO4O_STRING, lPrec = 6, lBegPos = 236, lEndPos = 243, lMaxLen = 7 },
	new stHdrOO4Ocol { siColId = 26, szName = "BillTotal", siType = OO4O_LONG, lPrec = 5, lBegPos = 245, lEndPos = 253, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 27, szName = "XCount", siType = OO4O_LONG, lPrec = 5, lBegPos = 255, lEndPos = 263, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 28, szName = "Unit", siType = OO4O_LONG, lPrec = 0, lBegPos = 265, lEndPos = 273, lMaxLen = 8 },
};




            // A STRING key's lKeyLen is lPrec + 3: Producer has lPrec 10, so CHARTLNK_PRODUCER has
            // lKeyLen 13. LONG keys stay at 10. PATIENTKEY refers to siColId 23 (Patient), which
            // is the twenty-third column in the list.
            CHARTLNK_idx = new List<stHdrOO4Oindex>
{
	new stHdrOO4Oindex{ szTableName = "CHARTLNK", siIdxId = 1, szName = "CHARTLNK_AUTO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
	new stHdrOO4Oindex{ szTableName = "CHARTLNK", siIdxId = 2, szName = "CHARTLNK_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 23 } },
	new stHdrOO4Oindex{ szTableName = "CHARTLNK", siIdxId = 3, szName = "CHARTLNK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
	new stHdrOO4Oindex{ szTableName = "CHARTLNK", siIdxId = 4, szName = "CHARTLNK_PRODUCER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 6 } },
	new stHdrOO4Oindex{ szTableName = "CHARTLNK", siIdxId = 5, szName = "CHARTLNK_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } },
};



            // lRecSize 275 is Unit's lEndPos 273 plus 2. CHARTLNK_PRIMARY is the third entry in
            // name order (siIdxId 3), so siPrimaryIdx is 2.
            CHARTLNK_tab = new stHdrOO4Otbl
            {
                szTableName = "CHARTLNK",
                siNumCol = 28,
                lRecSize = 275,
                lBufSize = 386,
                pColumn = CHARTLNK_col,
                siNumIdx = 5,
                siPrimaryIdx = 2,
                pIndex = CHARTLNK_idx
            };
        }
    }
}


namespace DbUpgradeUtils.dbCheck710
{
    public class CHECKIN
    {
        private const short OO4O_LONG = 2;
        /// <summary>
        /// There is no STRING constant, because every CHECKIN column is LONG or DATE.
        /// </summary>
        private const short OO4O_DATE = 12;

        public List<stHdrOO4Ocol> CHECKIN_col { get; set; }
        public List<stHdrOO4Oindex> CHECKIN_idx { get; set; }
        public stHdrOO4Otbl CHECKIN_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CHECKIN_tab;
        }

        public CHECKIN()
        {


            // Every column spans 8 and starts 10 after the previous one, so column n begins at 10
            // × (n − 1). Column 14 (SignInUser), for example, covers 130..138.
            CHECKIN_col = new List<stHdrOO4Ocol>
{
	new stHdrOO4Ocol { siColId = 1, szName = "CheckIn", siType = OO4O_LONG, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = OO4O_LONG, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 3, szName = "IsIn", siType = OO4O_LONG, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 4, szName = "DateIn", siType = OO4O_DATE, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 5, szName = "TimeIn", siType = OO4O_LONG, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 6, szName = "DateOut", siType = OO4O_DATE, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 7, szName = "TimeOut", siType = OO4O_LONG, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 8, szName = "User", siType = OO4O_LONG, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 9, szName = "Appointment", siType = OO4O_LONG, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 10, szName = "OrderId", siType = OO4O_LONG, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 11, szName = "UserIn", siType = OO4O_LONG, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 12, szName = "SignInDate", siType = OO4O_DATE, lPrec = 1, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 13, szName = "SignInTime", siType = OO4O_LONG, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
	new stHdrOO4Ocol { siColId = 14, szName = "SignInUser", siType = OO4O_LONG, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
};




            // CHECKIN_DATEKEY keys on DateIn (siColId 4) with a DATE key length of 10.
            // CHECKIN_PATIENT is not unique, so one patient may have several rows.
            CHECKIN_idx = new List<stHdrOO4Oindex>
{
	new stHdrOO4Oindex{ szTableName = "CHECKIN", siIdxId = 1, szName = "CHECKIN_DATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } },
	new stHdrOO4Oindex{ szTableName = "CHECKIN", siIdxId = 2, szName = "CHECKIN_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
	new stHdrOO4Oindex{ szTableName = "CHECKIN", siIdxId = 3, szName = "CHECKIN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
};



            // lRecSize 140 is SignInUser's lEndPos 138 plus 2. The primary index is the third
            // entry, so siPrimaryIdx is 2, even though its siIdxId is 3.
            CHECKIN_tab = new stHdrOO4Otbl
            {
                szTableName = "CHECKIN",
                siNumCol = 14,
                lRecSize = 140,
                lBufSize = 218,
                pColumn = CHECKIN_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = CHECKIN_idx
            };
        }
    }
}

namespace DbUpgradeUtils.dbCheck710
{
    public class CITY
    {
        /// <summary>
        /// Every CITY column is a string, so this is the only type constant declared.
        /// </summary>
        private const short OO4O_STRING = 96;

        public List<stHdrOO4Ocol> CITY_col { get; set; }
        public List<stHdrOO4Oindex> CITY_idx { get; set; }
        public stHdrOO4Otbl CITY_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CITY_tab;
        }

        public CITY()
        {


            // City has lPrec 24, so it takes 25 positions (0..25), and Province starts at 27.
            // Postal and AddressOther each have lPrec 15 and take 16 positions.
            CITY_col = new List<stHdrOO4Ocol>
{
	new stHdrOO4Ocol { siColId = 1, szName = "City", siType = OO4O_STRING, lPrec = 24, lBegPos = 0, lEndPos = 25, lMaxLen = 25 },
	new stHdrOO4Ocol { siColId = 2, szName = "Province", siType = OO4O_STRING, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 },
	new stHdrOO4Ocol { siColId = 3, szName = "Postal", siType = OO4O_STRING, lPrec = 15, lBegPos = 36, lEndPos = 52, lMaxLen = 16 },
	new stHdrOO4Ocol { siColId = 4, szName = "Area", siType = OO4O_STRING, lPrec = 4, lBegPos = 54, lEndPos = 59, lMaxLen = 5 },
	new stHdrOO4Ocol { siColId = 5, szName = "AddressOther", siType = OO4O_STRING, lPrec = 15, lBegPos = 61, lEndPos = 77, lMaxLen = 16 },
};




            // The primary key is composite: siFldsInKey 2 covers columns 1 and 3 (City, then
            // Postal). Its lKeyLen of 45 adds each string part at lPrec + 3, giving (24 + 3) + (15
            // + 3). CITY_POSTAL on Postal alone is therefore 18.
            CITY_idx = new List<stHdrOO4Oindex>
{
	new stHdrOO4Oindex{ szTableName = "CITY", siIdxId = 1, szName = "CITY_POSTAL", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 3 } },
	new stHdrOO4Oindex{ szTableName = "CITY", siIdxId = 2, szName = "CITY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 45, siColIdxId = new short[] { 1, 3 } },
};



            // lRecSize 79 is AddressOther's lEndPos 77 plus 2. CITY_PRIMARY is the second entry,
            // so siPrimaryIdx is 1.
            CITY_tab = new stHdrOO4Otbl
            {
                szTableName = "CITY",
                siNumCol = 5,
                lRecSize = 79,
                lBufSize = 90,
                pColumn = CITY_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CITY_idx
            };
        }
    }
}
