/*
 * Builds a fixed, in-memory schema description of the INSURANC table. It holds 106 column
 * descriptors, each with a type code, a precision and a byte span within a record. It also holds
 * three index descriptors and one table header that carries counts, record and buffer sizes, and
 * references to both lists. The constructor does all the work in a set order: columns, then
 * indexes, then the header, because the header's pColumn and pIndex read the two list properties
 * when it is created. GetTableDefn hands out that header, and the shown code only builds values
 * from literals without reading or writing any database itself.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707 {
    /// <summary>
    /// Carries one table's layout as three public properties filled by the constructor. The values
    /// are literals, so every instance gets the same definition. Changing the layout means editing
    /// these literals and keeping the column byte positions, the header counts and the index key
    /// references consistent with each other, since nothing in this class recomputes or checks
    /// them.
    /// </summary>
    public class INSURANC {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 106, with byte spans that increase down
        /// the list. After construction INSURANC_tab.pColumn refers to this same list, so in-place
        /// edits such as Add or Remove show through both. Assigning a new list to this property
        /// leaves pColumn pointing at the old one. The header's siNumCol is a literal 106 and does
        /// not follow either kind of change.
        /// </summary>
        public List<stHdrOO4Ocol> INSURANC_col { get; set; }

        /// <summary>
        /// Index descriptors, three of them, with siIdxId 1, 2 and 3 in list order. The header's
        /// pIndex refers to this same list, while its siNumIdx and siPrimaryIdx are literals.
        /// Reordering, adding or removing entries here without updating the header makes those
        /// numbers disagree with the list; siPrimaryIdx is 1, the zero-based list position of
        /// INSURANC_PRIMARY.
        /// </summary>
        public List<stHdrOO4Oindex> INSURANC_idx { get; set; }

        /// <summary>
        /// Table-level header, built last in the constructor. It names the table, gives the column
        /// and index counts, the record size and a buffer size, and links to the two lists above.
        /// GetTableDefn reads this property on every call, so assigning a different header here
        /// after construction changes what that method returns from then on.
        /// </summary>
        public stHdrOO4Otbl INSURANC_tab { get; set; }

        /// <summary>
        /// Returns whatever INSURANC_tab holds at the moment of the call; nothing is cached or
        /// rebuilt. The constructor always assigns the property, so the result is null only if a
        /// caller has since set it to null. Column and index detail is reached through the header's
        /// pColumn and pIndex rather than through separate getters.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return INSURANC_tab;
        }

        /// <summary>
        /// Fills the three properties in a fixed order. The column and index lists must exist
        /// before the header's object initializer runs, because that initializer copies the current
        /// values of INSURANC_col and INSURANC_idx into pColumn and pIndex. If the header were
        /// built first, both would be captured as null and would stay null even after the lists
        /// were assigned.
        /// </summary>
        public INSURANC() {
            // Creates the 106 column entries as an array and passes it to the List constructor,
            // which copies them into the list in array order, so list position n holds siColId n +
            // 1. Each column's lBegPos is two past the previous lEndPos, and its lEndPos is
            // lBegPos plus lMaxLen. Widening, inserting or removing a column therefore shifts
            // every later lBegPos and lEndPos and the header's lRecSize. Renumbering siColId
            // changes the column numbers the index entries refer to.
            this.INSURANC_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol[] {
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            // Company, the first column, shows the spacing rule: with lBegPos 0
                            // and lMaxLen 7, lEndPos is 0 + 7 = 7, and the next column, EDI,
                            // starts at 7 + 2 = 9. In this list, entries with siType 96 or 1 have
                            // lMaxLen equal to lPrec plus one, as here (6 + 1 = 7) and in Note
                            // (4000 + 1 = 4001, spanning 251 to 4252). Entries with siType 2 have
                            // lMaxLen 8 whether lPrec is 0, 5 or 10, as in Signature, which spans
                            // 4254 to 4262.
                            siColId = 1, 
                            szName = "Company", 
                            siType = 96, 
                            lPrec = 6L, 
                            lBegPos = 0L, 
                            lEndPos = 7L, 
                            lMaxLen = 7L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 2, 
                            szName = "EDI", 
                            siType = 96, 
                            lPrec = 6L, 
                            lBegPos = 9L, 
                            lEndPos = 16L, 
                            lMaxLen = 7L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 3, 
                            szName = "Name", 
                            siType = 96, 
                            lPrec = 50L, 
                            lBegPos = 18L, 
                            lEndPos = 69L, 
                            lMaxLen = 51L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 4, 
                            szName = "Address1", 
                            siType = 96, 
                            lPrec = 30L, 
                            lBegPos = 71L, 
                            lEndPos = 102L, 
                            lMaxLen = 31L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 5, 
                            szName = "Address2", 
                            siType = 96, 
                            lPrec = 30L, 
                            lBegPos = 104L, 
                            lEndPos = 135L, 
                            lMaxLen = 31L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 6, 
                            szName = "City", 
                            siType = 96, 
                            lPrec = 24L, 
                            lBegPos = 137L, 
                            lEndPos = 162L, 
                            lMaxLen = 25L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 7, 
                            szName = "Province", 
                            siType = 96, 
                            lPrec = 6L, 
                            lBegPos = 164L, 
                            lEndPos = 171L, 
                            lMaxLen = 7L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 8, 
                            szName = "Postal", 
                            siType = 96, 
                            lPrec = 15L, 
                            lBegPos = 173L, 
                            lEndPos = 189L, 
                            lMaxLen = 16L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 9, 
                            szName = "Area", 
                            siType = 96, 
                            lPrec = 4L, 
                            lBegPos = 191L, 
                            lEndPos = 196L, 
                            lMaxLen = 5L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 10, 
                            szName = "Telephone", 
                            siType = 96, 
                            lPrec = 8L, 
                            lBegPos = 198L, 
                            lEndPos = 207L, 
                            lMaxLen = 9L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 11, 
                            szName = "Ext", 
                            siType = 1, 
                            lPrec = 6L, 
                            lBegPos = 209L, 
                            lEndPos = 216L, 
                            lMaxLen = 7L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 12, 
                            szName = "Contact", 
                            siType = 96, 
                            lPrec = 30L, 
                            lBegPos = 218L, 
                            lEndPos = 249L, 
                            lMaxLen = 31L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 13, 
                            szName = "Note", 
                            siType = 1, 
                            lPrec = 4000L, 
                            lBegPos = 251L, 
                            lEndPos = 4252L, 
                            lMaxLen = 4001L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 14, 
                            szName = "Signature", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 4254L, 
                            lEndPos = 4262L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 15, 
                            szName = "Consolidate", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 4264L, 
                            lEndPos = 4272L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 16, 
                            szName = "Assign", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 4274L, 
                            lEndPos = 4282L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 17, 
                            szName = "Form", 
                            siType = 2, 
                            lPrec = 10L, 
                            lBegPos = 4284L, 
                            lEndPos = 4292L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 18, 
                            szName = "Claim", 
                            siType = 96, 
                            lPrec = 6L, 
                            lBegPos = 4294L, 
                            lEndPos = 4301L, 
                            lMaxLen = 7L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 19, 
                            szName = "EDIFlag", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 4303L, 
                            lEndPos = 4311L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 20, 
                            szName = "OverCharge", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 4313L, 
                            lEndPos = 4321L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 21, 
                            szName = "WriteOff", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 4323L, 
                            lEndPos = 4331L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 22, 
                            szName = "GovPolicy", 
                            siType = 96, 
                            lPrec = 6L, 
                            lBegPos = 4333L, 
                            lEndPos = 4340L, 
                            lMaxLen = 7L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 23, 
                            szName = "DefaultFee", 
                            siType = 96, 
                            lPrec = 6L, 
                            lBegPos = 4342L, 
                            lEndPos = 4349L, 
                            lMaxLen = 7L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 24, 
                            szName = "BillGovtFee", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 4351L, 
                            lEndPos = 4359L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 25, 
                            szName = "Service", 
                            siType = 96, 
                            lPrec = 6L, 
                            lBegPos = 4361L, 
                            lEndPos = 4368L, 
                            lMaxLen = 7L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 26, 
                            szName = "AddressOther", 
                            siType = 96, 
                            lPrec = 15L, 
                            lBegPos = 4370L, 
                            lEndPos = 4386L, 
                            lMaxLen = 16L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 27, 
                            szName = "SubmitPatient", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 4388L, 
                            lEndPos = 4396L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 28, 
                            szName = "PlanType", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 4398L, 
                            lEndPos = 4406L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 29, 
                            szName = "MedicalType", 
                            siType = 96, 
                            lPrec = 2L, 
                            lBegPos = 4408L, 
                            lEndPos = 4411L, 
                            lMaxLen = 3L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 30, 
                            szName = "OrthoCycle", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 4413L, 
                            lEndPos = 4421L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 31, 
                            szName = "PlanInitProcedure", 
                            siType = 96, 
                            lPrec = 7L, 
                            lBegPos = 4423L, 
                            lEndPos = 4431L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 32, 
                            szName = "PlanRegProcedure", 
                            siType = 96, 
                            lPrec = 7L, 
                            lBegPos = 4433L, 
                            lEndPos = 4441L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 33, 
                            szName = "RoundUpEstimate", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 4443L, 
                            lEndPos = 4451L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 34, 
                            szName = "CvgType", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 4453L, 
                            lEndPos = 4461L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 35, 
                            szName = "AllPayor", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 4463L, 
                            lEndPos = 4471L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 36, 
                            szName = "UseAltCode", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 4473L, 
                            lEndPos = 4481L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 37, 
                            szName = "PreAuthComment", 
                            siType = 1, 
                            lPrec = 200L, 
                            lBegPos = 4483L, 
                            lEndPos = 4684L, 
                            lMaxLen = 201L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 38, 
                            szName = "AssignComment", 
                            siType = 1, 
                            lPrec = 200L, 
                            lBegPos = 4686L, 
                            lEndPos = 4887L, 
                            lMaxLen = 201L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 39, 
                            szName = "NonAssignComment", 
                            siType = 1, 
                            lPrec = 200L, 
                            lBegPos = 4889L, 
                            lEndPos = 5090L, 
                            lMaxLen = 201L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 40, 
                            szName = "ReqCompPreAuth", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5092L, 
                            lEndPos = 5100L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 41, 
                            szName = "TJInsCarrier", 
                            siType = 96, 
                            lPrec = 6L, 
                            lBegPos = 5102L, 
                            lEndPos = 5109L, 
                            lMaxLen = 7L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 42, 
                            szName = "EDIOffId", 
                            siType = 1, 
                            lPrec = 4L, 
                            lBegPos = 5111L, 
                            lEndPos = 5116L, 
                            lMaxLen = 5L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 43, 
                            szName = "CIF", 
                            siType = 2, 
                            lPrec = 10L, 
                            lBegPos = 5118L, 
                            lEndPos = 5126L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 44, 
                            szName = "CoverageAge", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5128L, 
                            lEndPos = 5136L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 45, 
                            szName = "CoverageAgeStud", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5138L, 
                            lEndPos = 5146L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 46, 
                            szName = "LimitedVisits", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5148L, 
                            lEndPos = 5156L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 47, 
                            szName = "VisitsPerYear", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5158L, 
                            lEndPos = 5166L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 48, 
                            szName = "EDIFormat", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5168L, 
                            lEndPos = 5176L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 49, 
                            szName = "EDIClaims", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5178L, 
                            lEndPos = 5186L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 50, 
                            szName = "PmtAutoProcess", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5188L, 
                            lEndPos = 5196L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 51, 
                            szName = "PmtAutoAdjust", 
                            siType = 96, 
                            lPrec = 6L, 
                            lBegPos = 5198L, 
                            lEndPos = 5205L, 
                            lMaxLen = 7L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 52, 
                            szName = "Inactive", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5207L, 
                            lEndPos = 5215L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 53, 
                            szName = "IsParent", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5217L, 
                            lEndPos = 5225L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 54, 
                            szName = "PrintTreatingDrId", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5227L, 
                            lEndPos = 5235L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 55, 
                            szName = "ChildCoverage", 
                            siType = 2, 
                            lPrec = 10L, 
                            lBegPos = 5237L, 
                            lEndPos = 5245L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 56, 
                            szName = "AdultCoverage", 
                            siType = 2, 
                            lPrec = 10L, 
                            lBegPos = 5247L, 
                            lEndPos = 5255L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 57, 
                            szName = "Copay", 
                            siType = 2, 
                            lPrec = 0L, 
                            lBegPos = 5257L, 
                            lEndPos = 5265L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 58, 
                            szName = "NoPayMedicaid", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5267L, 
                            lEndPos = 5275L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 59, 
                            szName = "ClaimGrpFlag", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5277L, 
                            lEndPos = 5285L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 60, 
                            szName = "GovtBillZero", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5287L, 
                            lEndPos = 5295L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 61, 
                            szName = "ApprovalRequired", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5297L, 
                            lEndPos = 5305L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 62, 
                            szName = "Qualifier", 
                            siType = 1, 
                            lPrec = 2L, 
                            lBegPos = 5307L, 
                            lEndPos = 5310L, 
                            lMaxLen = 3L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 63, 
                            szName = "PreAuth", 
                            siType = 2, 
                            lPrec = 10L, 
                            lBegPos = 5312L, 
                            lEndPos = 5320L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 64, 
                            szName = "NotCoveredWarning", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5322L, 
                            lEndPos = 5330L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 65, 
                            szName = "NotCoveredText", 
                            siType = 1, 
                            lPrec = 200L, 
                            lBegPos = 5332L, 
                            lEndPos = 5533L, 
                            lMaxLen = 201L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 66, 
                            szName = "ReqdPreAuthOnly", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5535L, 
                            lEndPos = 5543L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 67, 
                            szName = "PrintCustomaryTotal", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5545L, 
                            lEndPos = 5553L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 68, 
                            szName = "PrintGrpNPI", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5555L, 
                            lEndPos = 5563L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 69, 
                            szName = "PrintSubscriberId", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5565L, 
                            lEndPos = 5573L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 70, 
                            szName = "OrthoClaims", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5575L, 
                            lEndPos = 5583L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 71, 
                            szName = "MedicaidProgram", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5585L, 
                            lEndPos = 5593L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 72, 
                            szName = "HasVisitFees", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5595L, 
                            lEndPos = 5603L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 73, 
                            szName = "WaiveDualDeduct", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5605L, 
                            lEndPos = 5613L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 74, 
                            szName = "LimitedDeducts", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5615L, 
                            lEndPos = 5623L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 75, 
                            szName = "DeductFactor", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5625L, 
                            lEndPos = 5633L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 76, 
                            szName = "EDISecondaryClaims", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5635L, 
                            lEndPos = 5643L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 77, 
                            szName = "EDIPayerToPayer", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5645L, 
                            lEndPos = 5653L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 78, 
                            szName = "ReserveFunds", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5655L, 
                            lEndPos = 5663L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 79, 
                            szName = "ICDType", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5665L, 
                            lEndPos = 5673L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 80, 
                            szName = "HasRiderPlans", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5675L, 
                            lEndPos = 5683L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 81, 
                            szName = "NPI", 
                            siType = 1, 
                            lPrec = 10L, 
                            lBegPos = 5685L, 
                            lEndPos = 5696L, 
                            lMaxLen = 11L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 82, 
                            szName = "ICDRequired", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5698L, 
                            lEndPos = 5706L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 83, 
                            szName = "MinAutoTransferAmt", 
                            siType = 2, 
                            lPrec = 0L, 
                            lBegPos = 5708L, 
                            lEndPos = 5716L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 84, 
                            szName = "WOffAutoAdjust", 
                            siType = 96, 
                            lPrec = 6L, 
                            lBegPos = 5718L, 
                            lEndPos = 5725L, 
                            lMaxLen = 7L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 85, 
                            szName = "OverpayAutoProcess", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5727L, 
                            lEndPos = 5735L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 86, 
                            szName = "OverpayAutoAdjust", 
                            siType = 96, 
                            lPrec = 6L, 
                            lBegPos = 5737L, 
                            lEndPos = 5744L, 
                            lMaxLen = 7L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 87, 
                            szName = "Network", 
                            siType = 96, 
                            lPrec = 6L, 
                            lBegPos = 5746L, 
                            lEndPos = 5753L, 
                            lMaxLen = 7L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 88, 
                            szName = "EligFormat", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5755L, 
                            lEndPos = 5763L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 89, 
                            szName = "EDICode2", 
                            siType = 1, 
                            lPrec = 10L, 
                            lBegPos = 5765L, 
                            lEndPos = 5776L, 
                            lMaxLen = 11L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 90, 
                            szName = "EDICode3", 
                            siType = 1, 
                            lPrec = 10L, 
                            lBegPos = 5778L, 
                            lEndPos = 5789L, 
                            lMaxLen = 11L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 91, 
                            szName = "EligUserID", 
                            siType = 1, 
                            lPrec = 100L, 
                            lBegPos = 5791L, 
                            lEndPos = 5892L, 
                            lMaxLen = 101L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 92, 
                            szName = "EligPassword", 
                            siType = 1, 
                            lPrec = 100L, 
                            lBegPos = 5894L, 
                            lEndPos = 5995L, 
                            lMaxLen = 101L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 93, 
                            szName = "NeedsEligUserID", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 5997L, 
                            lEndPos = 6005L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 94, 
                            szName = "NeedsEligPassword", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 6007L, 
                            lEndPos = 6015L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 95, 
                            szName = "EDIOverPayMode", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 6017L, 
                            lEndPos = 6025L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 96, 
                            szName = "EDIUnderPayMode", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 6027L, 
                            lEndPos = 6035L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 97, 
                            szName = "PartCoveredWarning", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 6037L, 
                            lEndPos = 6045L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 98, 
                            szName = "PartCoveredText", 
                            siType = 1, 
                            lPrec = 200L, 
                            lBegPos = 6047L, 
                            lEndPos = 6248L, 
                            lMaxLen = 201L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 99, 
                            szName = "SubmitZeroDollar", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 6250L, 
                            lEndPos = 6258L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 100, 
                            szName = "CoverageAgeYoungAdult", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 6260L, 
                            lEndPos = 6268L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 101, 
                            szName = "YoungAdultCoverage", 
                            siType = 2, 
                            lPrec = 10L, 
                            lBegPos = 6270L, 
                            lEndPos = 6278L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 102, 
                            szName = "CvgOnBirthdate", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 6280L, 
                            lEndPos = 6288L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 103, 
                            szName = "UsePracticeEDI", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 6290L, 
                            lEndPos = 6298L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 104, 
                            szName = "NEAImportAudit", 
                            siType = 2, 
                            lPrec = 10L, 
                            lBegPos = 6300L, 
                            lEndPos = 6308L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 105, 
                            szName = "ChargeDedAndPtChg", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 6310L, 
                            lEndPos = 6318L, 
                            lMaxLen = 8L
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                            siColId = 106, 
                            szName = "OnlyCoveredOnClaim", 
                            siType = 2, 
                            lPrec = 5L, 
                            lBegPos = 6320L, 
                            lEndPos = 6328L, 
                            lMaxLen = 8L
                        }
                    });
            // Builds the three index entries the same way, copied in order from an array into a
            // list. Each entry names the owning table in szTableName, sets siPrimary and siUnique,
            // and lists its key columns in siColIdxId, whose length matches siFldsInKey, which is
            // 1 for all three. Where a column number is given, it matches a siColId in the column
            // list, and lKeyLen equals that column's lMaxLen plus two. Assign has lMaxLen 8, so
            // its key is 10; Company has lMaxLen 7, so its key is 9.
            this.INSURANC_idx = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex[] {
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {
                            // INSURANC_ASSIGN is the first entry, with siIdxId 1, siPrimary and
                            // siUnique both 0, and a single key column, 16, the siColId of Assign.
                            // The next entry, INSURANC_PRIMARY, is the only one with siPrimary and
                            // siUnique set to 1 and keys on column 1, Company. The third,
                            // INSURANC_TJINSCARRIERKEY, has a one-element key array holding the
                            // default value zero and an lKeyLen of zero.
                            szTableName = "INSURANC", 
                            siIdxId = 1, 
                            szName = "INSURANC_ASSIGN", 
                            siPrimary = 0, 
                            siUnique = 0, 
                            siFldsInKey = 1, 
                            lKeyLen = 10L, 
                            siColIdxId = new short[] {
                                ((short)(16))}
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {
                            szTableName = "INSURANC", 
                            siIdxId = 2, 
                            szName = "INSURANC_PRIMARY", 
                            siPrimary = 1, 
                            siUnique = 1, 
                            siFldsInKey = 1, 
                            lKeyLen = 9L, 
                            siColIdxId = new short[] {
                                ((short)(1))}
                        }, 
                        new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {
                            szTableName = "INSURANC", 
                            siIdxId = 3, 
                            szName = "INSURANC_TJINSCARRIERKEY", 
                            siPrimary = 0, 
                            siUnique = 0, 
                            siFldsInKey = 1, 
                            lKeyLen = 0L, 
                            siColIdxId = new short[1]
                        }
                    });
            // Built last so pColumn and pIndex pick up the two lists just created. The counts are
            // literals that agree with those lists: siNumCol is 106 and siNumIdx is 3. lRecSize
            // continues the spacing rule past the last column, OnlyCoveredOnClaim, which ends at
            // 6328, so 6328 + 2 = 6330. siPrimaryIdx 1 is the zero-based position of
            // INSURANC_PRIMARY in INSURANC_idx, not its siIdxId of 2. lBufSize is a separate
            // literal, not derived from anything in this class.
            this.INSURANC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() {
                        szTableName = "INSURANC", 
                        siNumCol = 106, 
                        lRecSize = 6330L, 
                        lBufSize = 6794L, 
                        pColumn = this.INSURANC_col, 
                        siNumIdx = 3, 
                        siPrimaryIdx = 1, 
                        pIndex = this.INSURANC_idx
                    };
        }
    }
}
