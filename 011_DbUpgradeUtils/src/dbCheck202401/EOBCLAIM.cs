/*
 * Describes the layout of a table named EOBCLAIM as plain data: 134 column descriptors, three
 * index descriptors and one table descriptor that points at both lists. The constructor fills all
 * three properties in a fixed order: columns first, then indexes, then the table record. That
 * order matters because the table record captures references to the two lists and states counts
 * and sizes derived from them. Callers create an instance and read the assembled description
 * through GetTableDefn or the public properties. Nothing in this class opens a connection or
 * issues a query.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Holds one fixed schema description. Every instance builds its own lists with identical
    /// content, so two instances share no state. The three properties have public setters, so a
    /// caller can replace any of them after construction without the others being updated to match.
    /// Code that reads the description should therefore treat GetTableDefn's result as the
    /// authoritative view only while nobody has reassigned the properties.
    /// </summary>
    public class EOBCLAIM
    {
        /// <summary>
        /// Column descriptors in siColId order, one per table column. siColId values run from 1 to
        /// 134 without gaps, and the index entries' siColIdxId arrays refer to these values.
        /// Renumbering or removing a column therefore means rewriting those arrays as well. lBegPos
        /// and lEndPos place each column inside one flat record, and lMaxLen is the span between
        /// them.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> EOBCLAIM_col {get; set; }
        /// <summary>
        /// Index descriptors for the same table. Each entry names its member columns by siColId,
        /// and its lKeyLen is computed from those columns' lMaxLen values. A change to a column's
        /// width must therefore be carried into every index that lists that column.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> EOBCLAIM_idx {get; set; }
        /// <summary>
        /// Table-level record that ties the two lists together with counts, the primary index
        /// pointer and the record and buffer sizes. Its pColumn and pIndex receive the list
        /// references held by the two properties above when the constructor runs. Assigning a new
        /// list to EOBCLAIM_col or EOBCLAIM_idx later leaves pColumn and pIndex on the old list.
        /// Adding to or removing from the existing list is seen through both paths, since they
        /// share one List object.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl EOBCLAIM_tab {get; set; }
        /// <summary>
        /// Returns the table descriptor, which already carries the column and index lists through
        /// pColumn and pIndex. Callers that need the whole schema can use this one call instead of
        /// reading the three properties separately.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Nothing is rebuilt or validated here. The result is whatever EOBCLAIM_tab holds at
            // the moment of the call: either the value set by the constructor or one a caller
            // assigned afterward through the public setter.
            return EOBCLAIM_tab;
        }
        /// <summary>
        /// Builds all three parts at once, so an instance is complete as soon as it exists and
        /// needs no further set-up call. The order of the three assignments matters. The table
        /// record reads EOBCLAIM_col and EOBCLAIM_idx, and if it were built first it would capture
        /// the properties' default null values instead of the lists.
        /// </summary>
        public EOBCLAIM()
        {
            // Columns are packed end to end with a two-position gap: each lBegPos is the previous
            // lEndPos plus 2, and each lEndPos is lBegPos plus lMaxLen. For example, EOBClaim
            // spans 0 to 8, so EOBTSet begins at 10 and ends at 18. ClaimId then begins at 20 and,
            // with lMaxLen 39, ends at 59. Entries with siType 1 carry an lMaxLen one greater than
            // lPrec, such as ErrDesc at 255 and 256, while siType 2 and 12 entries take 8.
            // Inserting or widening a column shifts every later offset and lRecSize.
            EOBCLAIM_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
            new dbCheckShared.stHdrOO4Ocol{siColId=1, szName="EOBClaim", siType=2, lPrec=10, lBegPos=0+0, lEndPos=0+8, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=2, szName="EOBTSet", siType=2, lPrec=10, lBegPos=0+10, lEndPos=0+18, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=3, szName="ClaimId", siType=1, lPrec=38, lBegPos=0+20, lEndPos=0+59, lMaxLen=39},
            new dbCheckShared.stHdrOO4Ocol{siColId=4, szName="TrxType", siType=2, lPrec=5, lBegPos=0+61, lEndPos=0+69, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=5, szName="TrxId", siType=2, lPrec=10, lBegPos=0+71, lEndPos=0+79, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=6, szName="ClmStatus", siType=2, lPrec=5, lBegPos=0+81, lEndPos=0+89, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=7, szName="ErrCode", siType=2, lPrec=5, lBegPos=0+91, lEndPos=0+99, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=8, szName="ErrDesc", siType=1, lPrec=255, lBegPos=0+101, lEndPos=0+357, lMaxLen=256},
            new dbCheckShared.stHdrOO4Ocol{siColId=9, szName="ProviderId", siType=1, lPrec=50, lBegPos=0+359, lEndPos=0+410, lMaxLen=51},
            new dbCheckShared.stHdrOO4Ocol{siColId=10, szName="FacCode", siType=1, lPrec=2, lBegPos=0+412, lEndPos=0+415, lMaxLen=3},
            new dbCheckShared.stHdrOO4Ocol{siColId=11, szName="FiscYearDate", siType=12, lPrec=1, lBegPos=0+417, lEndPos=0+425, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=12, szName="ClmCount", siType=2, lPrec=5, lBegPos=0+427, lEndPos=0+435, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=13, szName="ClmAmt", siType=2, lPrec=0, lBegPos=0+437, lEndPos=0+445, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=14, szName="MSPPayerAmt", siType=2, lPrec=0, lBegPos=0+447, lEndPos=0+455, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=15, szName="NonLabAmt", siType=2, lPrec=0, lBegPos=0+457, lEndPos=0+465, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=16, szName="HCPCSChgAmt", siType=2, lPrec=0, lBegPos=0+467, lEndPos=0+475, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=17, szName="HCPCSPayAmt", siType=2, lPrec=0, lBegPos=0+477, lEndPos=0+485, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=18, szName="TPCAmt", siType=2, lPrec=0, lBegPos=0+487, lEndPos=0+495, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=19, szName="MSPAmt", siType=2, lPrec=0, lBegPos=0+497, lEndPos=0+505, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=20, szName="PtReimbAmt", siType=2, lPrec=0, lBegPos=0+507, lEndPos=0+515, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=21, szName="PIPClmAmt", siType=2, lPrec=0, lBegPos=0+517, lEndPos=0+525, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=22, szName="PIPAdjAmt", siType=2, lPrec=0, lBegPos=0+527, lEndPos=0+535, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=23, szName="DRGAmt", siType=2, lPrec=0, lBegPos=0+537, lEndPos=0+545, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=24, szName="FedAmt", siType=2, lPrec=0, lBegPos=0+547, lEndPos=0+555, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=25, szName="HospAmt", siType=2, lPrec=0, lBegPos=0+557, lEndPos=0+565, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=26, szName="DispShareAmt", siType=2, lPrec=0, lBegPos=0+567, lEndPos=0+575, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=27, szName="CapitalAmt", siType=2, lPrec=0, lBegPos=0+577, lEndPos=0+585, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=28, szName="IndirectMedEdAmt", siType=2, lPrec=0, lBegPos=0+587, lEndPos=0+595, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=29, szName="OutlierDayCount", siType=2, lPrec=5, lBegPos=0+597, lEndPos=0+605, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=30, szName="DayOutlierAmt", siType=2, lPrec=0, lBegPos=0+607, lEndPos=0+615, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=31, szName="CostOutlierAmt", siType=2, lPrec=0, lBegPos=0+617, lEndPos=0+625, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=32, szName="AvgDRGStay", siType=2, lPrec=5, lBegPos=0+627, lEndPos=0+635, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=33, szName="DischargeCnt", siType=2, lPrec=5, lBegPos=0+637, lEndPos=0+645, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=34, szName="CostRptDayCnt", siType=2, lPrec=5, lBegPos=0+647, lEndPos=0+655, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=35, szName="CoveredDayCnt", siType=2, lPrec=5, lBegPos=0+657, lEndPos=0+665, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=36, szName="NonCoveredDayCnt", siType=2, lPrec=5, lBegPos=0+667, lEndPos=0+675, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=37, szName="MSPPassAmt", siType=2, lPrec=0, lBegPos=0+677, lEndPos=0+685, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=38, szName="AvgDRGWeight", siType=2, lPrec=5, lBegPos=0+687, lEndPos=0+695, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=39, szName="PPSCapFSPDRGAmt", siType=2, lPrec=0, lBegPos=0+697, lEndPos=0+705, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=40, szName="PPSCapHSPDRGAmt", siType=2, lPrec=0, lBegPos=0+707, lEndPos=0+715, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=41, szName="PPSDSHDRGAmt", siType=2, lPrec=0, lBegPos=0+717, lEndPos=0+725, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=42, szName="ClaimStatusCode", siType=1, lPrec=2, lBegPos=0+727, lEndPos=0+730, lMaxLen=3},
            new dbCheckShared.stHdrOO4Ocol{siColId=43, szName="ChargeAmt", siType=2, lPrec=0, lBegPos=0+732, lEndPos=0+740, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=44, szName="PmtAmt", siType=2, lPrec=0, lBegPos=0+742, lEndPos=0+750, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=45, szName="PtRespAmt", siType=2, lPrec=0, lBegPos=0+752, lEndPos=0+760, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=46, szName="ClmIndCode", siType=1, lPrec=2, lBegPos=0+762, lEndPos=0+765, lMaxLen=3},
            new dbCheckShared.stHdrOO4Ocol{siColId=47, szName="CtrlNumber", siType=1, lPrec=50, lBegPos=0+767, lEndPos=0+818, lMaxLen=51},
            new dbCheckShared.stHdrOO4Ocol{siColId=48, szName="FacilityType", siType=1, lPrec=2, lBegPos=0+820, lEndPos=0+823, lMaxLen=3},
            new dbCheckShared.stHdrOO4Ocol{siColId=49, szName="ClmFreqType", siType=1, lPrec=1, lBegPos=0+825, lEndPos=0+827, lMaxLen=2},
            new dbCheckShared.stHdrOO4Ocol{siColId=50, szName="DRGCode", siType=1, lPrec=4, lBegPos=0+829, lEndPos=0+834, lMaxLen=5},
            new dbCheckShared.stHdrOO4Ocol{siColId=51, szName="DRGWeight", siType=1, lPrec=15, lBegPos=0+836, lEndPos=0+852, lMaxLen=16},
            new dbCheckShared.stHdrOO4Ocol{siColId=52, szName="DischargeFract", siType=1, lPrec=10, lBegPos=0+854, lEndPos=0+865, lMaxLen=11},
            new dbCheckShared.stHdrOO4Ocol{siColId=53, szName="PtLastName", siType=1, lPrec=60, lBegPos=0+867, lEndPos=0+928, lMaxLen=61},
            new dbCheckShared.stHdrOO4Ocol{siColId=54, szName="PtFirstName", siType=1, lPrec=35, lBegPos=0+930, lEndPos=0+966, lMaxLen=36},
            new dbCheckShared.stHdrOO4Ocol{siColId=55, szName="PtMiddleName", siType=1, lPrec=25, lBegPos=0+968, lEndPos=0+994, lMaxLen=26},
            new dbCheckShared.stHdrOO4Ocol{siColId=56, szName="PtNameSuffix", siType=1, lPrec=10, lBegPos=0+996, lEndPos=0+1007, lMaxLen=11},
            new dbCheckShared.stHdrOO4Ocol{siColId=57, szName="PtIdQual", siType=1, lPrec=2, lBegPos=0+1009, lEndPos=0+1012, lMaxLen=3},
            new dbCheckShared.stHdrOO4Ocol{siColId=58, szName="PtIdCode", siType=1, lPrec=80, lBegPos=0+1014, lEndPos=0+1095, lMaxLen=81},
            new dbCheckShared.stHdrOO4Ocol{siColId=59, szName="SubLastName", siType=1, lPrec=60, lBegPos=0+1097, lEndPos=0+1158, lMaxLen=61},
            new dbCheckShared.stHdrOO4Ocol{siColId=60, szName="SubFirstName", siType=1, lPrec=35, lBegPos=0+1160, lEndPos=0+1196, lMaxLen=36},
            new dbCheckShared.stHdrOO4Ocol{siColId=61, szName="SubMiddleName", siType=1, lPrec=25, lBegPos=0+1198, lEndPos=0+1224, lMaxLen=26},
            new dbCheckShared.stHdrOO4Ocol{siColId=62, szName="SubNameSuffix", siType=1, lPrec=10, lBegPos=0+1226, lEndPos=0+1237, lMaxLen=11},
            new dbCheckShared.stHdrOO4Ocol{siColId=63, szName="SubIdQual", siType=1, lPrec=2, lBegPos=0+1239, lEndPos=0+1242, lMaxLen=3},
            new dbCheckShared.stHdrOO4Ocol{siColId=64, szName="SubIdCode", siType=1, lPrec=80, lBegPos=0+1244, lEndPos=0+1325, lMaxLen=81},
            new dbCheckShared.stHdrOO4Ocol{siColId=65, szName="CorrLastName", siType=1, lPrec=60, lBegPos=0+1327, lEndPos=0+1388, lMaxLen=61},
            new dbCheckShared.stHdrOO4Ocol{siColId=66, szName="CorrFirstName", siType=1, lPrec=35, lBegPos=0+1390, lEndPos=0+1426, lMaxLen=36},
            new dbCheckShared.stHdrOO4Ocol{siColId=67, szName="CorrMiddleName", siType=1, lPrec=25, lBegPos=0+1428, lEndPos=0+1454, lMaxLen=26},
            new dbCheckShared.stHdrOO4Ocol{siColId=68, szName="CorrNameSuffix", siType=1, lPrec=10, lBegPos=0+1456, lEndPos=0+1467, lMaxLen=11},
            new dbCheckShared.stHdrOO4Ocol{siColId=69, szName="CorrIdCode", siType=1, lPrec=80, lBegPos=0+1469, lEndPos=0+1550, lMaxLen=81},
            new dbCheckShared.stHdrOO4Ocol{siColId=70, szName="ProvTypeQual", siType=1, lPrec=1, lBegPos=0+1552, lEndPos=0+1554, lMaxLen=2},
            new dbCheckShared.stHdrOO4Ocol{siColId=71, szName="ProvLastName", siType=1, lPrec=60, lBegPos=0+1556, lEndPos=0+1617, lMaxLen=61},
            new dbCheckShared.stHdrOO4Ocol{siColId=72, szName="ProvFirstName", siType=1, lPrec=35, lBegPos=0+1619, lEndPos=0+1655, lMaxLen=36},
            new dbCheckShared.stHdrOO4Ocol{siColId=73, szName="ProvMiddleName", siType=1, lPrec=25, lBegPos=0+1657, lEndPos=0+1683, lMaxLen=26},
            new dbCheckShared.stHdrOO4Ocol{siColId=74, szName="ProvNameSuffix", siType=1, lPrec=10, lBegPos=0+1685, lEndPos=0+1696, lMaxLen=11},
            new dbCheckShared.stHdrOO4Ocol{siColId=75, szName="ProvIdQual", siType=1, lPrec=2, lBegPos=0+1698, lEndPos=0+1701, lMaxLen=3},
            new dbCheckShared.stHdrOO4Ocol{siColId=76, szName="ProvIdCode", siType=1, lPrec=80, lBegPos=0+1703, lEndPos=0+1784, lMaxLen=81},
            new dbCheckShared.stHdrOO4Ocol{siColId=77, szName="COBName", siType=1, lPrec=60, lBegPos=0+1786, lEndPos=0+1847, lMaxLen=61},
            new dbCheckShared.stHdrOO4Ocol{siColId=78, szName="COBIdQual", siType=1, lPrec=2, lBegPos=0+1849, lEndPos=0+1852, lMaxLen=3},
            new dbCheckShared.stHdrOO4Ocol{siColId=79, szName="COBIdCode", siType=1, lPrec=80, lBegPos=0+1854, lEndPos=0+1935, lMaxLen=81},
            new dbCheckShared.stHdrOO4Ocol{siColId=80, szName="CorrPPName", siType=1, lPrec=60, lBegPos=0+1937, lEndPos=0+1998, lMaxLen=61},
            new dbCheckShared.stHdrOO4Ocol{siColId=81, szName="CorrPPIdQual", siType=1, lPrec=2, lBegPos=0+2000, lEndPos=0+2003, lMaxLen=3},
            new dbCheckShared.stHdrOO4Ocol{siColId=82, szName="CorrPPIdCode", siType=1, lPrec=80, lBegPos=0+2005, lEndPos=0+2086, lMaxLen=81},
            new dbCheckShared.stHdrOO4Ocol{siColId=83, szName="OtherSubLastName", siType=1, lPrec=60, lBegPos=0+2088, lEndPos=0+2149, lMaxLen=61},
            new dbCheckShared.stHdrOO4Ocol{siColId=84, szName="OtherSubFirstName", siType=1, lPrec=35, lBegPos=0+2151, lEndPos=0+2187, lMaxLen=36},
            new dbCheckShared.stHdrOO4Ocol{siColId=85, szName="OtherSubMiddleName", siType=1, lPrec=25, lBegPos=0+2189, lEndPos=0+2215, lMaxLen=26},
            new dbCheckShared.stHdrOO4Ocol{siColId=86, szName="OtherSubNameSuffix", siType=1, lPrec=10, lBegPos=0+2217, lEndPos=0+2228, lMaxLen=11},
            new dbCheckShared.stHdrOO4Ocol{siColId=87, szName="OtherSubQual", siType=1, lPrec=2, lBegPos=0+2230, lEndPos=0+2233, lMaxLen=3},
            new dbCheckShared.stHdrOO4Ocol{siColId=88, szName="OtherSubIdCode", siType=1, lPrec=80, lBegPos=0+2235, lEndPos=0+2316, lMaxLen=81},
            new dbCheckShared.stHdrOO4Ocol{siColId=89, szName="CoveredDaysOrVisitsCnt", siType=2, lPrec=5, lBegPos=0+2318, lEndPos=0+2326, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=90, szName="PPSOpOutlierAmt", siType=2, lPrec=0, lBegPos=0+2328, lEndPos=0+2336, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=91, szName="PsychDaysCnt", siType=2, lPrec=5, lBegPos=0+2338, lEndPos=0+2346, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=92, szName="ClmDRGAmt", siType=2, lPrec=0, lBegPos=0+2348, lEndPos=0+2356, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=93, szName="ClmPmtRemarkCode", siType=1, lPrec=50, lBegPos=0+2358, lEndPos=0+2409, lMaxLen=51},
            new dbCheckShared.stHdrOO4Ocol{siColId=94, szName="ClmDispShareAmt", siType=2, lPrec=0, lBegPos=0+2411, lEndPos=0+2419, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=95, szName="ClmMSPPassAmt", siType=2, lPrec=0, lBegPos=0+2421, lEndPos=0+2429, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=96, szName="ClmPPSCapAmt", siType=2, lPrec=0, lBegPos=0+2431, lEndPos=0+2439, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=97, szName="ClmPPSCapFSPDRGAmt", siType=2, lPrec=0, lBegPos=0+2441, lEndPos=0+2449, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=98, szName="ClmPPSCapHSPDRGAmt", siType=2, lPrec=0, lBegPos=0+2451, lEndPos=0+2459, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=99, szName="ClmPPSCapDSHDRGAmt", siType=2, lPrec=0, lBegPos=0+2461, lEndPos=0+2469, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=100, szName="ClmOldCapAmt", siType=2, lPrec=0, lBegPos=0+2471, lEndPos=0+2479, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=101, szName="ClmPPSCapIMEAmt", siType=2, lPrec=0, lBegPos=0+2481, lEndPos=0+2489, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=102, szName="ClmPPSHospDRGAmt", siType=2, lPrec=0, lBegPos=0+2491, lEndPos=0+2499, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=103, szName="ClmCostRptDayCnt", siType=2, lPrec=5, lBegPos=0+2501, lEndPos=0+2509, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=104, szName="ClmPPSOpFedDRGAmt", siType=2, lPrec=0, lBegPos=0+2511, lEndPos=0+2519, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=105, szName="ClmPPSCapOutlierAmt", siType=2, lPrec=0, lBegPos=0+2521, lEndPos=0+2529, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=106, szName="ClmIndTeachAmt", siType=2, lPrec=0, lBegPos=0+2531, lEndPos=0+2539, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=107, szName="NonpayProfAmt", siType=2, lPrec=0, lBegPos=0+2541, lEndPos=0+2549, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=108, szName="ClmPmtRemarkCode2", siType=1, lPrec=50, lBegPos=0+2551, lEndPos=0+2602, lMaxLen=51},
            new dbCheckShared.stHdrOO4Ocol{siColId=109, szName="ClmPmtRemarkCode3", siType=1, lPrec=50, lBegPos=0+2604, lEndPos=0+2655, lMaxLen=51},
            new dbCheckShared.stHdrOO4Ocol{siColId=110, szName="ClmPmtRemarkCode4", siType=1, lPrec=50, lBegPos=0+2657, lEndPos=0+2708, lMaxLen=51},
            new dbCheckShared.stHdrOO4Ocol{siColId=111, szName="ClmPmtRemarkCode5", siType=1, lPrec=50, lBegPos=0+2710, lEndPos=0+2761, lMaxLen=51},
            new dbCheckShared.stHdrOO4Ocol{siColId=112, szName="PPSCapExceptAmt", siType=2, lPrec=0, lBegPos=0+2763, lEndPos=0+2771, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=113, szName="ReimbRate", siType=2, lPrec=0, lBegPos=0+2773, lEndPos=0+2781, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=114, szName="ClmHCPCSPayAmt", siType=2, lPrec=0, lBegPos=0+2783, lEndPos=0+2791, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=115, szName="ClmPmtRemarkCode6", siType=1, lPrec=50, lBegPos=0+2793, lEndPos=0+2844, lMaxLen=51},
            new dbCheckShared.stHdrOO4Ocol{siColId=116, szName="ClmPmtRemarkCode7", siType=1, lPrec=50, lBegPos=0+2846, lEndPos=0+2897, lMaxLen=51},
            new dbCheckShared.stHdrOO4Ocol{siColId=117, szName="ClmPmtRemarkCode8", siType=1, lPrec=50, lBegPos=0+2899, lEndPos=0+2950, lMaxLen=51},
            new dbCheckShared.stHdrOO4Ocol{siColId=118, szName="ClmPmtRemarkCode9", siType=1, lPrec=50, lBegPos=0+2952, lEndPos=0+3003, lMaxLen=51},
            new dbCheckShared.stHdrOO4Ocol{siColId=119, szName="ClmPmtRemarkCode10", siType=1, lPrec=50, lBegPos=0+3005, lEndPos=0+3056, lMaxLen=51},
            new dbCheckShared.stHdrOO4Ocol{siColId=120, szName="ClmESRDPmtAmt", siType=2, lPrec=0, lBegPos=0+3058, lEndPos=0+3066, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=121, szName="NonpayProAmt", siType=2, lPrec=0, lBegPos=0+3068, lEndPos=0+3076, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=122, szName="ClmGroupNum", siType=1, lPrec=50, lBegPos=0+3078, lEndPos=0+3129, lMaxLen=51},
            new dbCheckShared.stHdrOO4Ocol{siColId=123, szName="PreAuthNum", siType=1, lPrec=50, lBegPos=0+3131, lEndPos=0+3182, lMaxLen=51},
            new dbCheckShared.stHdrOO4Ocol{siColId=124, szName="ClmStmtPeriodStart", siType=12, lPrec=1, lBegPos=0+3184, lEndPos=0+3192, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=125, szName="ClmStmtPeriodEnd", siType=12, lPrec=1, lBegPos=0+3194, lEndPos=0+3202, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=126, szName="CvgExp", siType=12, lPrec=1, lBegPos=0+3204, lEndPos=0+3212, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=127, szName="ReceivedDate", siType=12, lPrec=1, lBegPos=0+3214, lEndPos=0+3222, lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=128, szName="ClmContactName", siType=1, lPrec=60, lBegPos=0+3224, lEndPos=0+3285, lMaxLen=61},
            new dbCheckShared.stHdrOO4Ocol{siColId=129, szName="CommNumQual", siType=1, lPrec=2, lBegPos=0+3287, lEndPos=0+3290, lMaxLen=3},
            new dbCheckShared.stHdrOO4Ocol{siColId=130, szName="CommNumber", siType=1, lPrec=256, lBegPos=0+3292, lEndPos=0+3549, lMaxLen=257},
            new dbCheckShared.stHdrOO4Ocol{siColId=131, szName="CommNumQual2", siType=1, lPrec=2, lBegPos=0+3551, lEndPos=0+3554, lMaxLen=3},
            new dbCheckShared.stHdrOO4Ocol{siColId=132, szName="CommNumber2", siType=1, lPrec=256, lBegPos=0+3556, lEndPos=0+3813, lMaxLen=257},
            new dbCheckShared.stHdrOO4Ocol{siColId=133, szName="CommNumQual3", siType=1, lPrec=2, lBegPos=0+3815, lEndPos=0+3818, lMaxLen=3},
            new dbCheckShared.stHdrOO4Ocol{siColId=134, szName="CommNumber3", siType=1, lPrec=256, lBegPos=0+3820, lEndPos=0+4077, lMaxLen=257}
            };
            // Key length is the sum of the member columns' lMaxLen plus 2 per key field.
            // EOBCLAIM_EOBTSET uses columns 2 and 7, both 8 wide, giving 2*8+2*2 = 20.
            // EOBCLAIM_PRIMARY uses column 1 alone, giving 8+2 = 10. EOBCLAIM_TRXTYPETRXID uses
            // columns 4 and 5 at 8 each plus CtrlNumber (column 47) at 51, giving 16+51+6 = 73.
            // siFldsInKey matches the length of each siColIdxId array. Only EOBCLAIM_PRIMARY has
            // siPrimary and siUnique set to 1.
            EOBCLAIM_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
            new dbCheckShared.stHdrOO4Oindex{szTableName="EOBCLAIM", siIdxId=1, szName="EOBCLAIM_EOBTSET", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=2*8+2*2, siColIdxId=new short [] {2,7}},
            new dbCheckShared.stHdrOO4Oindex{szTableName="EOBCLAIM", siIdxId=2, szName="EOBCLAIM_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=1*8+2*1, siColIdxId=new short [] {1}},
            new dbCheckShared.stHdrOO4Oindex{szTableName="EOBCLAIM", siIdxId=3, szName="EOBCLAIM_TRXTYPETRXID", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=(2*8+51)+(3*2), siColIdxId=new short [] {4,5,47}}
            };
            // siNumCol and siNumIdx repeat the list counts, 134 and 3, and must follow any change
            // to the lists. lRecSize is the last column's lEndPos plus the same 2-position gap:
            // CommNumber3 ends at 4077, so 4077+2 = 4079. siPrimaryIdx is 1. EOBCLAIM_PRIMARY sits
            // at zero-based position 1 in EOBCLAIM_idx, while its own siIdxId is 2, so reordering
            // the index list or renumbering its ids must keep these values in step. lBufSize is
            // written as a constant and is not computed from the other values in this class.
            EOBCLAIM_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName="EOBCLAIM",
                siNumCol=134,
                siNumIdx=3,
                siPrimaryIdx=1,
                lRecSize=4079,
                lBufSize=4598,
                pColumn = EOBCLAIM_col,
                pIndex = EOBCLAIM_idx
            };
        }
    }
}
