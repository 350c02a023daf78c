/*
 * Describes the INSURANC table's layout entirely as literals and returns it as one table
 * descriptor. The constructor builds three things in order: a list of column descriptors, a list
 * of index descriptors, and a table descriptor that takes both lists. GetTableDefn then returns
 * that table descriptor. Nothing is read from a database or file here, so the definition is
 * complete as soon as an instance exists. Column offsets, key lengths, record size and the column
 * and index counts depend on each other arithmetically but are not computed, so changing one entry
 * means recomputing every value that depends on it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each instance builds fresh lists in its constructor, and no static state exists, so separate
    /// instances share no descriptor objects.
    /// </summary>
    public class INSURANC
    {
        /// <summary>
        /// Column descriptors with siColId running from 1 to 106, in list order. Because the setter
        /// is public, a caller can reassign this list after construction, but INSURANC_tab is not
        /// rebuilt when that happens.
        /// </summary>
        public List<stHdrOO4Ocol> INSURANC_col { get; set; }
        /// <summary>
        /// Index descriptors. Their siColIdxId arrays name key columns by the siColId values in
        /// INSURANC_col, which here equal one-based list positions.
        /// </summary>
        public List<stHdrOO4Oindex> INSURANC_idx { get; set; }
        /// <summary>
        /// Ties both lists to the table name, counts and record size. It is assigned last in the
        /// constructor because it reads the two lists.
        /// </summary>
        public stHdrOO4Otbl INSURANC_tab { get; set; }

        /// <summary>
        /// Returns whatever INSURANC_tab holds at the moment of the call. Nothing is rebuilt or
        /// checked here, so a replacement made through the public setter, including null, is what
        /// the caller gets back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INSURANC_tab;
        }

        /// <summary>
        /// The three assignments must stay in this order. The table descriptor reads INSURANC_col
        /// and INSURANC_idx, which are null until assigned, so building the table first would pass
        /// it null lists.
        /// </summary>
        public INSURANC()
        {
			// Column offsets follow one rule: lEndPos is lBegPos plus lMaxLen, and the next column
			// begins at lEndPos plus 2. For siType 96 and siType 1, lMaxLen is lPrec plus 1. For
			// siType 2, lMaxLen is 8 whatever lPrec is (5, 10 or 0). Example: Company has lPrec 6,
			// so lMaxLen is 7 and it ends at 0 + 7 = 7; EDI then begins at 9. Note runs from 251
			// to 4252, which moves every later column far out. Resizing any column therefore means
			// recomputing the positions of all columns after it, and lRecSize too.
			INSURANC_col = new List<stHdrOO4Ocol>()
			{
new stHdrOO4Ocol(){siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 2, szName = "EDI", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 3, szName = "Name", siType = 96, lPrec = 50, lBegPos = 18, lEndPos = 69, lMaxLen = 51},
new stHdrOO4Ocol(){siColId = 4, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 71, lEndPos = 102, lMaxLen = 31},
new stHdrOO4Ocol(){siColId = 5, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 104, lEndPos = 135, lMaxLen = 31},
new stHdrOO4Ocol(){siColId = 6, szName = "City", siType = 96, lPrec = 24, lBegPos = 137, lEndPos = 162, lMaxLen = 25},
new stHdrOO4Ocol(){siColId = 7, szName = "Province", siType = 96, lPrec = 6, lBegPos = 164, lEndPos = 171, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 8, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 173, lEndPos = 189, lMaxLen = 16},
new stHdrOO4Ocol(){siColId = 9, szName = "Area", siType = 96, lPrec = 4, lBegPos = 191, lEndPos = 196, lMaxLen = 5},
new stHdrOO4Ocol(){siColId = 10, szName = "Telephone", siType = 96, lPrec = 8, lBegPos = 198, lEndPos = 207, lMaxLen = 9},
new stHdrOO4Ocol(){siColId = 11, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 209, lEndPos = 216, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 12, szName = "Contact", siType = 96, lPrec = 30, lBegPos = 218, lEndPos = 249, lMaxLen = 31},
new stHdrOO4Ocol(){siColId = 13, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 251, lEndPos = 4252, lMaxLen = 4001},
new stHdrOO4Ocol(){siColId = 14, szName = "Signature", siType = 2, lPrec = 5, lBegPos = 4254, lEndPos = 4262, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 15, szName = "Consolidate", siType = 2, lPrec = 5, lBegPos = 4264, lEndPos = 4272, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 16, szName = "Assign", siType = 2, lPrec = 5, lBegPos = 4274, lEndPos = 4282, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 17, szName = "Form", siType = 2, lPrec = 10, lBegPos = 4284, lEndPos = 4292, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 18, szName = "Claim", siType = 96, lPrec = 6, lBegPos = 4294, lEndPos = 4301, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 19, szName = "EDIFlag", siType = 2, lPrec = 5, lBegPos = 4303, lEndPos = 4311, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 20, szName = "OverCharge", siType = 2, lPrec = 5, lBegPos = 4313, lEndPos = 4321, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 21, szName = "WriteOff", siType = 2, lPrec = 5, lBegPos = 4323, lEndPos = 4331, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 22, szName = "GovPolicy", siType = 96, lPrec = 6, lBegPos = 4333, lEndPos = 4340, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 23, szName = "DefaultFee", siType = 96, lPrec = 6, lBegPos = 4342, lEndPos = 4349, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 24, szName = "BillGovtFee", siType = 2, lPrec = 5, lBegPos = 4351, lEndPos = 4359, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 25, szName = "Service", siType = 96, lPrec = 6, lBegPos = 4361, lEndPos = 4368, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 26, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4370, lEndPos = 4386, lMaxLen = 16},
new stHdrOO4Ocol(){siColId = 27, szName = "SubmitPatient", siType = 2, lPrec = 5, lBegPos = 4388, lEndPos = 4396, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 28, szName = "PlanType", siType = 2, lPrec = 5, lBegPos = 4398, lEndPos = 4406, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 29, szName = "MedicalType", siType = 96, lPrec = 2, lBegPos = 4408, lEndPos = 4411, lMaxLen = 3},
new stHdrOO4Ocol(){siColId = 30, szName = "OrthoCycle", siType = 2, lPrec = 5, lBegPos = 4413, lEndPos = 4421, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 31, szName = "PlanInitProcedure", siType = 96, lPrec = 7, lBegPos = 4423, lEndPos = 4431, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 32, szName = "PlanRegProcedure", siType = 96, lPrec = 7, lBegPos = 4433, lEndPos = 4441, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 33, szName = "RoundUpEstimate", siType = 2, lPrec = 5, lBegPos = 4443, lEndPos = 4451, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 34, szName = "CvgType", siType = 2, lPrec = 5, lBegPos = 4453, lEndPos = 4461, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 35, szName = "AllPayor", siType = 2, lPrec = 5, lBegPos = 4463, lEndPos = 4471, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 36, szName = "UseAltCode", siType = 2, lPrec = 5, lBegPos = 4473, lEndPos = 4481, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 37, szName = "PreAuthComment", siType = 1, lPrec = 200, lBegPos = 4483, lEndPos = 4684, lMaxLen = 201},
new stHdrOO4Ocol(){siColId = 38, szName = "AssignComment", siType = 1, lPrec = 200, lBegPos = 4686, lEndPos = 4887, lMaxLen = 201},
new stHdrOO4Ocol(){siColId = 39, szName = "NonAssignComment", siType = 1, lPrec = 200, lBegPos = 4889, lEndPos = 5090, lMaxLen = 201},
new stHdrOO4Ocol(){siColId = 40, szName = "ReqCompPreAuth", siType = 2, lPrec = 5, lBegPos = 5092, lEndPos = 5100, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 41, szName = "TJInsCarrier", siType = 96, lPrec = 6, lBegPos = 5102, lEndPos = 5109, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 42, szName = "EDIOffId", siType = 1, lPrec = 4, lBegPos = 5111, lEndPos = 5116, lMaxLen = 5},
new stHdrOO4Ocol(){siColId = 43, szName = "CIF", siType = 2, lPrec = 10, lBegPos = 5118, lEndPos = 5126, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 44, szName = "CoverageAge", siType = 2, lPrec = 5, lBegPos = 5128, lEndPos = 5136, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 45, szName = "CoverageAgeStud", siType = 2, lPrec = 5, lBegPos = 5138, lEndPos = 5146, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 46, szName = "LimitedVisits", siType = 2, lPrec = 5, lBegPos = 5148, lEndPos = 5156, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 47, szName = "VisitsPerYear", siType = 2, lPrec = 5, lBegPos = 5158, lEndPos = 5166, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 48, szName = "EDIFormat", siType = 2, lPrec = 5, lBegPos = 5168, lEndPos = 5176, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 49, szName = "EDIClaims", siType = 2, lPrec = 5, lBegPos = 5178, lEndPos = 5186, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 50, szName = "PmtAutoProcess", siType = 2, lPrec = 5, lBegPos = 5188, lEndPos = 5196, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 51, szName = "PmtAutoAdjust", siType = 96, lPrec = 6, lBegPos = 5198, lEndPos = 5205, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 52, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 5207, lEndPos = 5215, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 53, szName = "IsParent", siType = 2, lPrec = 5, lBegPos = 5217, lEndPos = 5225, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 54, szName = "PrintTreatingDrId", siType = 2, lPrec = 5, lBegPos = 5227, lEndPos = 5235, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 55, szName = "ChildCoverage", siType = 2, lPrec = 10, lBegPos = 5237, lEndPos = 5245, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 56, szName = "AdultCoverage", siType = 2, lPrec = 10, lBegPos = 5247, lEndPos = 5255, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 57, szName = "Copay", siType = 2, lPrec = 0, lBegPos = 5257, lEndPos = 5265, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 58, szName = "NoPayMedicaid", siType = 2, lPrec = 5, lBegPos = 5267, lEndPos = 5275, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 59, szName = "ClaimGrpFlag", siType = 2, lPrec = 5, lBegPos = 5277, lEndPos = 5285, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 60, szName = "GovtBillZero", siType = 2, lPrec = 5, lBegPos = 5287, lEndPos = 5295, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 61, szName = "ApprovalRequired", siType = 2, lPrec = 5, lBegPos = 5297, lEndPos = 5305, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 62, szName = "Qualifier", siType = 1, lPrec = 2, lBegPos = 5307, lEndPos = 5310, lMaxLen = 3},
new stHdrOO4Ocol(){siColId = 63, szName = "PreAuth", siType = 2, lPrec = 10, lBegPos = 5312, lEndPos = 5320, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 64, szName = "NotCoveredWarning", siType = 2, lPrec = 5, lBegPos = 5322, lEndPos = 5330, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 65, szName = "NotCoveredText", siType = 1, lPrec = 200, lBegPos = 5332, lEndPos = 5533, lMaxLen = 201},
new stHdrOO4Ocol(){siColId = 66, szName = "ReqdPreAuthOnly", siType = 2, lPrec = 5, lBegPos = 5535, lEndPos = 5543, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 67, szName = "PrintCustomaryTotal", siType = 2, lPrec = 5, lBegPos = 5545, lEndPos = 5553, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 68, szName = "PrintGrpNPI", siType = 2, lPrec = 5, lBegPos = 5555, lEndPos = 5563, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 69, szName = "PrintSubscriberId", siType = 2, lPrec = 5, lBegPos = 5565, lEndPos = 5573, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 70, szName = "OrthoClaims", siType = 2, lPrec = 5, lBegPos = 5575, lEndPos = 5583, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 71, szName = "MedicaidProgram", siType = 2, lPrec = 5, lBegPos = 5585, lEndPos = 5593, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 72, szName = "HasVisitFees", siType = 2, lPrec = 5, lBegPos = 5595, lEndPos = 5603, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 73, szName = "WaiveDualDeduct", siType = 2, lPrec = 5, lBegPos = 5605, lEndPos = 5613, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 74, szName = "LimitedDeducts", siType = 2, lPrec = 5, lBegPos = 5615, lEndPos = 5623, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 75, szName = "DeductFactor", siType = 2, lPrec = 5, lBegPos = 5625, lEndPos = 5633, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 76, szName = "EDISecondaryClaims", siType = 2, lPrec = 5, lBegPos = 5635, lEndPos = 5643, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 77, szName = "EDIPayerToPayer", siType = 2, lPrec = 5, lBegPos = 5645, lEndPos = 5653, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 78, szName = "ReserveFunds", siType = 2, lPrec = 5, lBegPos = 5655, lEndPos = 5663, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 79, szName = "ICDType", siType = 2, lPrec = 5, lBegPos = 5665, lEndPos = 5673, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 80, szName = "HasRiderPlans", siType = 2, lPrec = 5, lBegPos = 5675, lEndPos = 5683, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 81, szName = "NPI", siType = 1, lPrec = 10, lBegPos = 5685, lEndPos = 5696, lMaxLen = 11},
new stHdrOO4Ocol(){siColId = 82, szName = "ICDRequired", siType = 2, lPrec = 5, lBegPos = 5698, lEndPos = 5706, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 83, szName = "MinAutoTransferAmt", siType = 2, lPrec = 0, lBegPos = 5708, lEndPos = 5716, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 84, szName = "WOffAutoAdjust", siType = 96, lPrec = 6, lBegPos = 5718, lEndPos = 5725, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 85, szName = "OverpayAutoProcess", siType = 2, lPrec = 5, lBegPos = 5727, lEndPos = 5735, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 86, szName = "OverpayAutoAdjust", siType = 96, lPrec = 6, lBegPos = 5737, lEndPos = 5744, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 87, szName = "Network", siType = 96, lPrec = 6, lBegPos = 5746, lEndPos = 5753, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 88, szName = "EligFormat", siType = 2, lPrec = 5, lBegPos = 5755, lEndPos = 5763, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 89, szName = "EDICode2", siType = 1, lPrec = 10, lBegPos = 5765, lEndPos = 5776, lMaxLen = 11},
new stHdrOO4Ocol(){siColId = 90, szName = "EDICode3", siType = 1, lPrec = 10, lBegPos = 5778, lEndPos = 5789, lMaxLen = 11},
new stHdrOO4Ocol(){siColId = 91, szName = "EligUserID", siType = 1, lPrec = 100, lBegPos = 5791, lEndPos = 5892, lMaxLen = 101},
new stHdrOO4Ocol(){siColId = 92, szName = "EligPassword", siType = 1, lPrec = 100, lBegPos = 5894, lEndPos = 5995, lMaxLen = 101},
new stHdrOO4Ocol(){siColId = 93, szName = "NeedsEligUserID", siType = 2, lPrec = 5, lBegPos = 5997, lEndPos = 6005, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 94, szName = "NeedsEligPassword", siType = 2, lPrec = 5, lBegPos = 6007, lEndPos = 6015, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 95, szName = "EDIOverPayMode", siType = 2, lPrec = 5, lBegPos = 6017, lEndPos = 6025, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 96, szName = "EDIUnderPayMode", siType = 2, lPrec = 5, lBegPos = 6027, lEndPos = 6035, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 97, szName = "PartCoveredWarning", siType = 2, lPrec = 5, lBegPos = 6037, lEndPos = 6045, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 98, szName = "PartCoveredText", siType = 1, lPrec = 200, lBegPos = 6047, lEndPos = 6248, lMaxLen = 201},
new stHdrOO4Ocol(){siColId = 99, szName = "SubmitZeroDollar", siType = 2, lPrec = 5, lBegPos = 6250, lEndPos = 6258, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 100, szName = "CoverageAgeYoungAdult", siType = 2, lPrec = 5, lBegPos = 6260, lEndPos = 6268, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 101, szName = "YoungAdultCoverage", siType = 2, lPrec = 10, lBegPos = 6270, lEndPos = 6278, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 102, szName = "CvgOnBirthdate", siType = 2, lPrec = 5, lBegPos = 6280, lEndPos = 6288, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 103, szName = "UsePracticeEDI", siType = 2, lPrec = 5, lBegPos = 6290, lEndPos = 6298, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 104, szName = "NEAImportAudit", siType = 2, lPrec = 10, lBegPos = 6300, lEndPos = 6308, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 105, szName = "ChargeDedAndPtChg", siType = 2, lPrec = 5, lBegPos = 6310, lEndPos = 6318, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 106, szName = "OnlyCoveredOnClaim", siType = 2, lPrec = 5, lBegPos = 6320, lEndPos = 6328, lMaxLen = 8}
			};
            // Each index lists its key columns in siColIdxId, and siFldsInKey gives how many there
            // are. For INSURANC_ASSIGN and INSURANC_PRIMARY, each keyed on one column, lKeyLen is
            // that column's lMaxLen plus 2. INSURANC_ASSIGN keys on column 16 (Assign, lMaxLen 8),
            // giving 10. INSURANC_PRIMARY keys on column 1 (Company, lMaxLen 7), giving 9.
            // INSURANC_PRIMARY is the only entry with siPrimary and siUnique set to 1. Widening
            // Company or Assign in the column list therefore also changes the matching lKeyLen
            // here.
            INSURANC_idx = new List<stHdrOO4Oindex>()
			{
new stHdrOO4Oindex(){szTableName = "INSURANC", siIdxId = 1, szName = "INSURANC_ASSIGN", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] {16}},
new stHdrOO4Oindex(){szTableName = "INSURANC", siIdxId = 2, szName = "INSURANC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[1] {1}},
new stHdrOO4Oindex(){szTableName = "INSURANC", siIdxId = 3, szName = "INSURANC_TJINSCARRIERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 0, siColIdxId = new short[1] {0}}
			};
            // siNumCol (106) and siNumIdx (3) are literals that match the current list counts.
            // They are not derived from the lists, so adding or removing a column or index means
            // updating them by hand. lRecSize applies the column spacing rule one step past the
            // last column: OnlyCoveredOnClaim ends at 6328, and 6328 + 2 gives 6330. Any change to
            // column widths shifts this value along with the offsets.
            INSURANC_tab = new stHdrOO4Otbl(){szTableName = "INSURANC", siNumCol = 106, lRecSize = 6330, lBufSize = 6794, pColumn = INSURANC_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = INSURANC_idx};
        }
    }
}
