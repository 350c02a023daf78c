/*
 * Builds a fixed, in-memory description of the EOBCLAIM table: 134 column entries, three index
 * entries and one table entry that ties them together. All of it is set in the constructor from
 * literal values, so offsets, widths, key lengths and counts are typed by hand. They must be kept
 * consistent with each other whenever a column or index changes. The constructor fills
 * EOBCLAIM_col first, then EOBCLAIM_idx, and only then builds EOBCLAIM_tab from those two, so that
 * order matters. GetTableDefn returns the finished table entry to callers that need the whole
 * layout.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// The three definitions are public properties with public setters. An instance is fully
    /// populated once the constructor returns, but nothing here keeps the table entry in step with
    /// the two lists if a caller later reassigns one of them.
    /// </summary>
    public class EOBCLAIM
    {
        // define table
        public List<stHdrOO4Ocol> EOBCLAIM_col { get; set; }
        /// <summary>
        /// The numbers in each siColIdxId array line up with siColId values, not zero-based list
        /// positions. The third index's lKeyLen of 73 only adds up when 4, 5 and 47 are read as
        /// TrxType, TrxId and CtrlNumber. Read as positions, they would name TrxId, ClmStatus and
        /// FacilityType and give 25.
        /// </summary>
        public List<stHdrOO4Oindex> EOBCLAIM_idx { get; set; }
        /// <summary>
        /// Built last in the constructor from the column and index lists. GetTableDefn returns this
        /// property, so replacing it through the setter changes what later callers of GetTableDefn
        /// receive.
        /// </summary>
        public stHdrOO4Otbl EOBCLAIM_tab { get; set; }

        /// <summary>
        /// Returns whatever EOBCLAIM_tab holds at the moment of the call. The constructor assigns
        /// it unconditionally, so it is set after construction unless a caller has overwritten it
        /// since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBCLAIM_tab;
        }

        /// <summary>
        /// Builds all three definitions eagerly, so each new instance allocates its own 134 column
        /// objects and three index objects. The table entry reads EOBCLAIM_col and EOBCLAIM_idx, so
        /// those assignments must stay ahead of it.
        /// </summary>
        public EOBCLAIM()
        {
            // Columns are appended in siColId order, 1 through 134, so a column's list position is
            // its siColId minus one. Inserting a column in the middle means renumbering every
            // later siColId and any index that refers to them.
            List<stHdrOO4Ocol> col_defn = new List<stHdrOO4Ocol>();

            // define col defn
            col_defn.Add(new stHdrOO4Ocol { siColId = 1, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            // In this list each lEndPos is lBegPos plus lMaxLen, and the next column starts two
            // past the previous lEndPos. For example, EOBClaim spans 0 to 8 (width 8), so EOBTSet
            // begins at 8 + 2 = 10 and ends at 10 + 8 = 18. EOBTSet is also the first key column
            // of EOBCLAIM_EOBTSET.
            col_defn.Add(new stHdrOO4Ocol { siColId = 2, szName = "EOBTSet", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            // For siType 1 entries lMaxLen is lPrec plus one: here 38 gives 39, so the span runs
            // from 20 to 20 + 39 = 59. The next column then starts at 61.
            col_defn.Add(new stHdrOO4Ocol { siColId = 3, szName = "ClaimId", siType = 1, lPrec = 38, lBegPos = 20, lEndPos = 59, lMaxLen = 39 });
            // siType 2 entries keep lMaxLen at 8 whatever their lPrec is (10, 5 and 0 all appear),
            // so width must not be derived from lPrec for them. TrxType is the first key column of
            // EOBCLAIM_TRXTYPETRXID.
            col_defn.Add(new stHdrOO4Ocol { siColId = 4, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 61, lEndPos = 69, lMaxLen = 8 });
            // Second key column of EOBCLAIM_TRXTYPETRXID, after TrxType and before CtrlNumber.
            col_defn.Add(new stHdrOO4Ocol { siColId = 5, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 71, lEndPos = 79, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 6, szName = "ClmStatus", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8 });
            // Second key column of EOBCLAIM_EOBTSET. Its width of 8 plus the gap of 2 supplies
            // half of that index's lKeyLen of 20.
            col_defn.Add(new stHdrOO4Ocol { siColId = 7, szName = "ErrCode", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8 });
            // At 256 wide, this is one of the larger fields. Changing its lMaxLen shifts the
            // lBegPos and lEndPos of all 126 columns after it, as well as the table's lRecSize.
            col_defn.Add(new stHdrOO4Ocol { siColId = 8, szName = "ErrDesc", siType = 1, lPrec = 255, lBegPos = 101, lEndPos = 357, lMaxLen = 256 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 9, szName = "ProviderId", siType = 1, lPrec = 50, lBegPos = 359, lEndPos = 410, lMaxLen = 51 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 10, szName = "FacCode", siType = 1, lPrec = 2, lBegPos = 412, lEndPos = 415, lMaxLen = 3 });
            // siType 12 entries carry lPrec 1 and lMaxLen 8. The same shape recurs for the four
            // siType 12 columns near the end of the list.
            col_defn.Add(new stHdrOO4Ocol { siColId = 11, szName = "FiscYearDate", siType = 12, lPrec = 1, lBegPos = 417, lEndPos = 425, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 12, szName = "ClmCount", siType = 2, lPrec = 5, lBegPos = 427, lEndPos = 435, lMaxLen = 8 });
            // From here, many siType 2 columns use lPrec 0 while others use 5. Their spans stay at
            // 8 either way, so the 10-wide stride continues unchanged through this run.
            col_defn.Add(new stHdrOO4Ocol { siColId = 13, szName = "ClmAmt", siType = 2, lPrec = 0, lBegPos = 437, lEndPos = 445, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 14, szName = "MSPPayerAmt", siType = 2, lPrec = 0, lBegPos = 447, lEndPos = 455, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 15, szName = "NonLabAmt", siType = 2, lPrec = 0, lBegPos = 457, lEndPos = 465, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 16, szName = "HCPCSChgAmt", siType = 2, lPrec = 0, lBegPos = 467, lEndPos = 475, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 17, szName = "HCPCSPayAmt", siType = 2, lPrec = 0, lBegPos = 477, lEndPos = 485, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 18, szName = "TPCAmt", siType = 2, lPrec = 0, lBegPos = 487, lEndPos = 495, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 19, szName = "MSPAmt", siType = 2, lPrec = 0, lBegPos = 497, lEndPos = 505, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 20, szName = "PtReimbAmt", siType = 2, lPrec = 0, lBegPos = 507, lEndPos = 515, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 21, szName = "PIPClmAmt", siType = 2, lPrec = 0, lBegPos = 517, lEndPos = 525, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 22, szName = "PIPAdjAmt", siType = 2, lPrec = 0, lBegPos = 527, lEndPos = 535, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 23, szName = "DRGAmt", siType = 2, lPrec = 0, lBegPos = 537, lEndPos = 545, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 24, szName = "FedAmt", siType = 2, lPrec = 0, lBegPos = 547, lEndPos = 555, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 25, szName = "HospAmt", siType = 2, lPrec = 0, lBegPos = 557, lEndPos = 565, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 26, szName = "DispShareAmt", siType = 2, lPrec = 0, lBegPos = 567, lEndPos = 575, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 27, szName = "CapitalAmt", siType = 2, lPrec = 0, lBegPos = 577, lEndPos = 585, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 28, szName = "IndirectMedEdAmt", siType = 2, lPrec = 0, lBegPos = 587, lEndPos = 595, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 29, szName = "OutlierDayCount", siType = 2, lPrec = 5, lBegPos = 597, lEndPos = 605, lMaxLen = 8 });
            // Starts a person-name group with widths 61, 36, 26 and 11, then a 3-wide qualifier
            // and an 81-wide id. The Sub, Prov and OtherSub groups below repeat this shape, so one
            // group can be used to check another.
            col_defn.Add(new stHdrOO4Ocol { siColId = 30, szName = "DayOutlierAmt", siType = 2, lPrec = 0, lBegPos = 607, lEndPos = 615, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 31, szName = "CostOutlierAmt", siType = 2, lPrec = 0, lBegPos = 617, lEndPos = 625, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 32, szName = "AvgDRGStay", siType = 2, lPrec = 5, lBegPos = 627, lEndPos = 635, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 33, szName = "DischargeCnt", siType = 2, lPrec = 5, lBegPos = 637, lEndPos = 645, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 34, szName = "CostRptDayCnt", siType = 2, lPrec = 5, lBegPos = 647, lEndPos = 655, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 35, szName = "CoveredDayCnt", siType = 2, lPrec = 5, lBegPos = 657, lEndPos = 665, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 36, szName = "NonCoveredDayCnt", siType = 2, lPrec = 5, lBegPos = 667, lEndPos = 675, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 37, szName = "MSPPassAmt", siType = 2, lPrec = 0, lBegPos = 677, lEndPos = 685, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 38, szName = "AvgDRGWeight", siType = 2, lPrec = 5, lBegPos = 687, lEndPos = 695, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 39, szName = "PPSCapFSPDRGAmt", siType = 2, lPrec = 0, lBegPos = 697, lEndPos = 705, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 40, szName = "PPSCapHSPDRGAmt", siType = 2, lPrec = 0, lBegPos = 707, lEndPos = 715, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 41, szName = "PPSDSHDRGAmt", siType = 2, lPrec = 0, lBegPos = 717, lEndPos = 725, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 42, szName = "ClaimStatusCode", siType = 1, lPrec = 2, lBegPos = 727, lEndPos = 730, lMaxLen = 3 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 43, szName = "ChargeAmt", siType = 2, lPrec = 0, lBegPos = 732, lEndPos = 740, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 44, szName = "PmtAmt", siType = 2, lPrec = 0, lBegPos = 742, lEndPos = 750, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 45, szName = "PtRespAmt", siType = 2, lPrec = 0, lBegPos = 752, lEndPos = 760, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 46, szName = "ClmIndCode", siType = 1, lPrec = 2, lBegPos = 762, lEndPos = 765, lMaxLen = 3 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 47, szName = "CtrlNumber", siType = 1, lPrec = 50, lBegPos = 767, lEndPos = 818, lMaxLen = 51 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 48, szName = "FacilityType", siType = 1, lPrec = 2, lBegPos = 820, lEndPos = 823, lMaxLen = 3 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 49, szName = "ClmFreqType", siType = 1, lPrec = 1, lBegPos = 825, lEndPos = 827, lMaxLen = 2 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 50, szName = "DRGCode", siType = 1, lPrec = 4, lBegPos = 829, lEndPos = 834, lMaxLen = 5 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 51, szName = "DRGWeight", siType = 1, lPrec = 15, lBegPos = 836, lEndPos = 852, lMaxLen = 16 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 52, szName = "DischargeFract", siType = 1, lPrec = 10, lBegPos = 854, lEndPos = 865, lMaxLen = 11 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 53, szName = "PtLastName", siType = 1, lPrec = 60, lBegPos = 867, lEndPos = 928, lMaxLen = 61 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 54, szName = "PtFirstName", siType = 1, lPrec = 35, lBegPos = 930, lEndPos = 966, lMaxLen = 36 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 55, szName = "PtMiddleName", siType = 1, lPrec = 25, lBegPos = 968, lEndPos = 994, lMaxLen = 26 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 56, szName = "PtNameSuffix", siType = 1, lPrec = 10, lBegPos = 996, lEndPos = 1007, lMaxLen = 11 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 57, szName = "PtIdQual", siType = 1, lPrec = 2, lBegPos = 1009, lEndPos = 1012, lMaxLen = 3 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 58, szName = "PtIdCode", siType = 1, lPrec = 80, lBegPos = 1014, lEndPos = 1095, lMaxLen = 81 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 59, szName = "SubLastName", siType = 1, lPrec = 60, lBegPos = 1097, lEndPos = 1158, lMaxLen = 61 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 60, szName = "SubFirstName", siType = 1, lPrec = 35, lBegPos = 1160, lEndPos = 1196, lMaxLen = 36 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 61, szName = "SubMiddleName", siType = 1, lPrec = 25, lBegPos = 1198, lEndPos = 1224, lMaxLen = 26 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 62, szName = "SubNameSuffix", siType = 1, lPrec = 10, lBegPos = 1226, lEndPos = 1237, lMaxLen = 11 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 63, szName = "SubIdQual", siType = 1, lPrec = 2, lBegPos = 1239, lEndPos = 1242, lMaxLen = 3 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 64, szName = "SubIdCode", siType = 1, lPrec = 80, lBegPos = 1244, lEndPos = 1325, lMaxLen = 81 });
            // The Corr group has no qualifier column: CorrIdCode follows CorrNameSuffix directly.
            // Its run is therefore 3 + 2 shorter than the other name groups.
            col_defn.Add(new stHdrOO4Ocol { siColId = 65, szName = "CorrLastName", siType = 1, lPrec = 60, lBegPos = 1327, lEndPos = 1388, lMaxLen = 61 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 66, szName = "CorrFirstName", siType = 1, lPrec = 35, lBegPos = 1390, lEndPos = 1426, lMaxLen = 36 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 67, szName = "CorrMiddleName", siType = 1, lPrec = 25, lBegPos = 1428, lEndPos = 1454, lMaxLen = 26 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 68, szName = "CorrNameSuffix", siType = 1, lPrec = 10, lBegPos = 1456, lEndPos = 1467, lMaxLen = 11 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 69, szName = "CorrIdCode", siType = 1, lPrec = 80, lBegPos = 1469, lEndPos = 1550, lMaxLen = 81 });
            // A one-character text field: lPrec 1 gives lMaxLen 2, spanning 1552 to 1554.
            col_defn.Add(new stHdrOO4Ocol { siColId = 70, szName = "ProvTypeQual", siType = 1, lPrec = 1, lBegPos = 1552, lEndPos = 1554, lMaxLen = 2 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 71, szName = "ProvLastName", siType = 1, lPrec = 60, lBegPos = 1556, lEndPos = 1617, lMaxLen = 61 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 72, szName = "ProvFirstName", siType = 1, lPrec = 35, lBegPos = 1619, lEndPos = 1655, lMaxLen = 36 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 73, szName = "ProvMiddleName", siType = 1, lPrec = 25, lBegPos = 1657, lEndPos = 1683, lMaxLen = 26 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 74, szName = "ProvNameSuffix", siType = 1, lPrec = 10, lBegPos = 1685, lEndPos = 1696, lMaxLen = 11 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 75, szName = "ProvIdQual", siType = 1, lPrec = 2, lBegPos = 1698, lEndPos = 1701, lMaxLen = 3 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 76, szName = "ProvIdCode", siType = 1, lPrec = 80, lBegPos = 1703, lEndPos = 1784, lMaxLen = 81 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 77, szName = "COBName", siType = 1, lPrec = 60, lBegPos = 1786, lEndPos = 1847, lMaxLen = 61 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 78, szName = "COBIdQual", siType = 1, lPrec = 2, lBegPos = 1849, lEndPos = 1852, lMaxLen = 3 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 79, szName = "COBIdCode", siType = 1, lPrec = 80, lBegPos = 1854, lEndPos = 1935, lMaxLen = 81 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 80, szName = "CorrPPName", siType = 1, lPrec = 60, lBegPos = 1937, lEndPos = 1998, lMaxLen = 61 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 81, szName = "CorrPPIdQual", siType = 1, lPrec = 2, lBegPos = 2000, lEndPos = 2003, lMaxLen = 3 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 82, szName = "CorrPPIdCode", siType = 1, lPrec = 80, lBegPos = 2005, lEndPos = 2086, lMaxLen = 81 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 83, szName = "OtherSubLastName", siType = 1, lPrec = 60, lBegPos = 2088, lEndPos = 2149, lMaxLen = 61 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 84, szName = "OtherSubFirstName", siType = 1, lPrec = 35, lBegPos = 2151, lEndPos = 2187, lMaxLen = 36 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 85, szName = "OtherSubMiddleName", siType = 1, lPrec = 25, lBegPos = 2189, lEndPos = 2215, lMaxLen = 26 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 86, szName = "OtherSubNameSuffix", siType = 1, lPrec = 10, lBegPos = 2217, lEndPos = 2228, lMaxLen = 11 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 87, szName = "OtherSubQual", siType = 1, lPrec = 2, lBegPos = 2230, lEndPos = 2233, lMaxLen = 3 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 88, szName = "OtherSubIdCode", siType = 1, lPrec = 80, lBegPos = 2235, lEndPos = 2316, lMaxLen = 81 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 89, szName = "CoveredDaysOrVisitsCnt", siType = 2, lPrec = 5, lBegPos = 2318, lEndPos = 2326, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 90, szName = "PPSOpOutlierAmt", siType = 2, lPrec = 0, lBegPos = 2328, lEndPos = 2336, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 91, szName = "PsychDaysCnt", siType = 2, lPrec = 5, lBegPos = 2338, lEndPos = 2346, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 92, szName = "ClmDRGAmt", siType = 2, lPrec = 0, lBegPos = 2348, lEndPos = 2356, lMaxLen = 8 });
            // The remark-code columns are not contiguous. This one is siColId 93, codes 2 to 5 are
            // siColId 108 to 111, and codes 6 to 10 are siColId 115 to 119, with amount columns in
            // between.
            col_defn.Add(new stHdrOO4Ocol { siColId = 93, szName = "ClmPmtRemarkCode", siType = 1, lPrec = 50, lBegPos = 2358, lEndPos = 2409, lMaxLen = 51 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 94, szName = "ClmDispShareAmt", siType = 2, lPrec = 0, lBegPos = 2411, lEndPos = 2419, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 95, szName = "ClmMSPPassAmt", siType = 2, lPrec = 0, lBegPos = 2421, lEndPos = 2429, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 96, szName = "ClmPPSCapAmt", siType = 2, lPrec = 0, lBegPos = 2431, lEndPos = 2439, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 97, szName = "ClmPPSCapFSPDRGAmt", siType = 2, lPrec = 0, lBegPos = 2441, lEndPos = 2449, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 98, szName = "ClmPPSCapHSPDRGAmt", siType = 2, lPrec = 0, lBegPos = 2451, lEndPos = 2459, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 99, szName = "ClmPPSCapDSHDRGAmt", siType = 2, lPrec = 0, lBegPos = 2461, lEndPos = 2469, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 100, szName = "ClmOldCapAmt", siType = 2, lPrec = 0, lBegPos = 2471, lEndPos = 2479, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 101, szName = "ClmPPSCapIMEAmt", siType = 2, lPrec = 0, lBegPos = 2481, lEndPos = 2489, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 102, szName = "ClmPPSHospDRGAmt", siType = 2, lPrec = 0, lBegPos = 2491, lEndPos = 2499, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 103, szName = "ClmCostRptDayCnt", siType = 2, lPrec = 5, lBegPos = 2501, lEndPos = 2509, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 104, szName = "ClmPPSOpFedDRGAmt", siType = 2, lPrec = 0, lBegPos = 2511, lEndPos = 2519, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 105, szName = "ClmPPSCapOutlierAmt", siType = 2, lPrec = 0, lBegPos = 2521, lEndPos = 2529, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 106, szName = "ClmIndTeachAmt", siType = 2, lPrec = 0, lBegPos = 2531, lEndPos = 2539, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 107, szName = "NonpayProfAmt", siType = 2, lPrec = 0, lBegPos = 2541, lEndPos = 2549, lMaxLen = 8 });
            // Second of the remark-code series. It continues the 51-wide, 53-stride pattern from
            // 2551 onward.
            col_defn.Add(new stHdrOO4Ocol { siColId = 108, szName = "ClmPmtRemarkCode2", siType = 1, lPrec = 50, lBegPos = 2551, lEndPos = 2602, lMaxLen = 51 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 109, szName = "ClmPmtRemarkCode3", siType = 1, lPrec = 50, lBegPos = 2604, lEndPos = 2655, lMaxLen = 51 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 110, szName = "ClmPmtRemarkCode4", siType = 1, lPrec = 50, lBegPos = 2657, lEndPos = 2708, lMaxLen = 51 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 111, szName = "ClmPmtRemarkCode5", siType = 1, lPrec = 50, lBegPos = 2710, lEndPos = 2761, lMaxLen = 51 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 112, szName = "PPSCapExceptAmt", siType = 2, lPrec = 0, lBegPos = 2763, lEndPos = 2771, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 113, szName = "ReimbRate", siType = 2, lPrec = 0, lBegPos = 2773, lEndPos = 2781, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 114, szName = "ClmHCPCSPayAmt", siType = 2, lPrec = 0, lBegPos = 2783, lEndPos = 2791, lMaxLen = 8 });
            // Remark codes 6 to 10 resume here after ReimbRate and ClmHCPCSPayAmt interrupt the
            // series.
            col_defn.Add(new stHdrOO4Ocol { siColId = 115, szName = "ClmPmtRemarkCode6", siType = 1, lPrec = 50, lBegPos = 2793, lEndPos = 2844, lMaxLen = 51 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 116, szName = "ClmPmtRemarkCode7", siType = 1, lPrec = 50, lBegPos = 2846, lEndPos = 2897, lMaxLen = 51 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 117, szName = "ClmPmtRemarkCode8", siType = 1, lPrec = 50, lBegPos = 2899, lEndPos = 2950, lMaxLen = 51 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 118, szName = "ClmPmtRemarkCode9", siType = 1, lPrec = 50, lBegPos = 2952, lEndPos = 3003, lMaxLen = 51 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 119, szName = "ClmPmtRemarkCode10", siType = 1, lPrec = 50, lBegPos = 3005, lEndPos = 3056, lMaxLen = 51 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 120, szName = "ClmESRDPmtAmt", siType = 2, lPrec = 0, lBegPos = 3058, lEndPos = 3066, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 121, szName = "NonpayProAmt", siType = 2, lPrec = 0, lBegPos = 3068, lEndPos = 3076, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 122, szName = "ClmGroupNum", siType = 1, lPrec = 50, lBegPos = 3078, lEndPos = 3129, lMaxLen = 51 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 123, szName = "PreAuthNum", siType = 1, lPrec = 50, lBegPos = 3131, lEndPos = 3182, lMaxLen = 51 });
            // Statement start and end, coverage and received columns share the siType 12 shape of
            // FiscYearDate: lPrec 1, width 8.
            col_defn.Add(new stHdrOO4Ocol { siColId = 124, szName = "ClmStmtPeriodStart", siType = 12, lPrec = 1, lBegPos = 3184, lEndPos = 3192, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 125, szName = "ClmStmtPeriodEnd", siType = 12, lPrec = 1, lBegPos = 3194, lEndPos = 3202, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 126, szName = "CvgExp", siType = 12, lPrec = 1, lBegPos = 3204, lEndPos = 3212, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 127, szName = "ReceivedDate", siType = 12, lPrec = 1, lBegPos = 3214, lEndPos = 3222, lMaxLen = 8 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 128, szName = "ClmContactName", siType = 1, lPrec = 60, lBegPos = 3224, lEndPos = 3285, lMaxLen = 61 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 129, szName = "CommNumQual", siType = 1, lPrec = 2, lBegPos = 3287, lEndPos = 3290, lMaxLen = 3 });
            // The widest columns in the table are the three CommNumber entries, each lPrec 256 and
            // lMaxLen 257. Each is preceded by a 3-wide qualifier column.
            col_defn.Add(new stHdrOO4Ocol { siColId = 130, szName = "CommNumber", siType = 1, lPrec = 256, lBegPos = 3292, lEndPos = 3549, lMaxLen = 257 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 131, szName = "CommNumQual2", siType = 1, lPrec = 2, lBegPos = 3551, lEndPos = 3554, lMaxLen = 3 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 132, szName = "CommNumber2", siType = 1, lPrec = 256, lBegPos = 3556, lEndPos = 3813, lMaxLen = 257 });
            col_defn.Add(new stHdrOO4Ocol { siColId = 133, szName = "CommNumQual3", siType = 1, lPrec = 2, lBegPos = 3815, lEndPos = 3818, lMaxLen = 3 });
            // The final column ends at 4077. A 135th column would start at 4077 + 2 = 4079, which
            // is the value given to lRecSize below. Appending a column therefore means raising
            // lRecSize and siNumCol by hand as well.
            col_defn.Add(new stHdrOO4Ocol { siColId = 134, szName = "CommNumber3", siType = 1, lPrec = 256, lBegPos = 3820, lEndPos = 4077, lMaxLen = 257 });

            // set conversion to col_defn
            EOBCLAIM_col = col_defn;

            // First index: neither primary nor unique, keyed on EOBTSet (siColId 2) and ErrCode
            // (siColId 7). Its lKeyLen of 20 matches each key column's width plus the 2 gap: (8 +
            // 2) + (8 + 2).
            List<stHdrOO4Oindex> idx_defn = new List<stHdrOO4Oindex>();

            // define idx defn
            idx_defn.Add(new stHdrOO4Oindex
            {
                szTableName = "EOBCLAIM",
                siIdxId = 1,
                szName = "EOBCLAIM_EOBTSET",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 7 }
            });

            // The only entry with siPrimary and siUnique set to 1, keyed on EOBClaim alone. Its
            // lKeyLen of 10 matches 8 + 2, the same width-plus-gap sum as the other indexes.
            idx_defn.Add(new stHdrOO4Oindex
            {
                szTableName = "EOBCLAIM",
                siIdxId = 2,
                szName = "EOBCLAIM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Three-part key on TrxType, TrxId and CtrlNumber. lKeyLen 73 is (8 + 2) + (8 + 2) +
            // (51 + 2), and siFldsInKey 3 matches the array length. Changing CtrlNumber's width or
            // the key columns means recomputing both values by hand.
            idx_defn.Add(new stHdrOO4Oindex
            {
                szTableName = "EOBCLAIM",
                siIdxId = 3,
                szName = "EOBCLAIM_TRXTYPETRXID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 73,
                siColIdxId = new short[] { 4, 5, 47 }
            });

            // Must be assigned before the braced block below, because the table entry reads this
            // property for pIndex. That entry repeats facts by hand: siNumCol 134 and siNumIdx 3
            // equal the two list counts. siPrimaryIdx is 1, the zero-based list position of
            // EOBCLAIM_PRIMARY, not its siIdxId of 2. The braces only scope that statement and
            // declare nothing.
            EOBCLAIM_idx = idx_defn;

            {
                // define table defn
                EOBCLAIM_tab = new stHdrOO4Otbl
                {
                    szTableName = "EOBCLAIM",
                    siNumCol = 134,
                    lRecSize = 4079,
                    lBufSize = 4598,
                    pColumn = EOBCLAIM_col,
                    siNumIdx = 3,
                    siPrimaryIdx = 1,
                    pIndex = EOBCLAIM_idx
                };
            }
        }
    }
}
