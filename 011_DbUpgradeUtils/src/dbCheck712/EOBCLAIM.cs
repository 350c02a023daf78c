/*
 * Describes the fixed layout of a table named "EOBCLAIM" entirely as data: 134 column descriptors,
 * three index descriptors and one table descriptor that ties them together. The constructor does
 * all the work. It fills EOBCLAIM_col first, then EOBCLAIM_idx, then builds EOBCLAIM_tab from
 * those two properties, so the table descriptor shares the very list objects the other two
 * properties hold. GetTableDefn only hands back that table descriptor; nothing here reads a file
 * or a database. Every id, size, position and count is a literal, so the descriptors agree with
 * each other only as long as related values are edited together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils.dbCheck712;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Holds one complete EOBCLAIM schema per instance. Each new object builds its descriptor lists
    /// afresh from the literals, so two instances never share lists. All three properties have
    /// public setters, so outside code can replace any of them after construction; EOBCLAIM_tab
    /// then keeps pointing at whatever lists it was built with.
    /// </summary>
    public class EOBCLAIM
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 134, so as built here each entry sits at
        /// list position siColId minus one. Index descriptors name their key columns by these
        /// siColId values, so renumbering a column means updating every siColIdxId array that
        /// mentions it.
        /// </summary>
        public List<stHdrOO4Ocol> EOBCLAIM_col { get; set; }
        /// <summary>
        /// Index descriptors in the order EOBCLAIM_EOBTSET, EOBCLAIM_PRIMARY,
        /// EOBCLAIM_TRXTYPETRXID. Keep that order in mind when editing: EOBCLAIM_tab.siPrimaryIdx
        /// is 1, which matches the zero-based list position of EOBCLAIM_PRIMARY rather than its
        /// siIdxId of 2.
        /// </summary>
        public List<stHdrOO4Oindex> EOBCLAIM_idx { get; set; }
        /// <summary>
        /// Table descriptor, built last in the constructor. At construction time its pColumn and
        /// pIndex reference the same list instances as EOBCLAIM_col and EOBCLAIM_idx. Adding,
        /// removing or changing entries in those lists later is visible through this descriptor,
        /// but assigning a new list to either property is not.
        /// </summary>
        public stHdrOO4Otbl EOBCLAIM_tab { get; set; }


        /// <summary>
        /// Returns the stored table descriptor without copying or rebuilding it. Callers therefore
        /// get the shared object, and any change they make to it or to its lists affects this
        /// instance and every later caller. The constructor always sets the property, so the result
        /// is null only if something assigns null to EOBCLAIM_tab afterwards.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Nothing is checked here. The counts, sizes and lists inside are whatever the
            // constructor literals or a later setter left there, even if they no longer agree with
            // each other.
            return EOBCLAIM_tab;
        }



        #region Constructor
        /// <summary>
        /// Builds the schema in three steps whose order is required: columns, then indexes, then
        /// the table. The table initializer reads EOBCLAIM_col and EOBCLAIM_idx. Moving it before
        /// either assignment would leave pColumn or pIndex null. The constructor takes no input and
        /// every value is a literal in the code, so there is no empty, invalid or failing case to
        /// handle.
        /// </summary>
        public EOBCLAIM()
        {
            // Each entry carries an id, a name, a type code taken from the X4_ constants on
            // stHdrOO4Ocol, lPrec and a position range. Three type codes appear. X4_COUNTER
            // columns always have lMaxLen 8, with lPrec 10, 5 or 0. X4_INDATE columns have lMaxLen
            // 8 and lPrec 1. X4_ARRAY columns have lMaxLen equal to lPrec plus one: for example,
            // ClaimId has lPrec 38 and lMaxLen 39, and CommNumber has 256 and 257.
            List<stHdrOO4Ocol> l_EOBCLAIM = new List<stHdrOO4Ocol>
                {
                        new stHdrOO4Ocol
                            {
				// Positions form one chain through all 134 columns. lEndPos equals lBegPos plus
				// lMaxLen, and the next column starts at lEndPos plus 2. Here 0 + 8 gives 8, so
				// EOBTSet starts at 10; ClaimId then runs from 20 to 20 + 39 = 59, and TrxType
				// starts at 61. Inserting or widening a column means shifting every later lBegPos
				// and lEndPos. It also means updating lRecSize in the table descriptor, which
				// equals the last lEndPos of 4077 plus 2.
				siColId		= 1,
				szName		= "EOBClaim",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 10,
				lBegPos		= 0,
				lEndPos		= 8,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 2,
				szName		= "EOBTSet",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 10,
				lBegPos		= 10,
				lEndPos		= 18,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 3,
				szName		= "ClaimId",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 38,
				lBegPos		= 20,
				lEndPos		= 59,
				lMaxLen		= 39
			},
			new stHdrOO4Ocol
			{
				siColId		= 4,
				szName		= "TrxType",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 5,
				lBegPos		= 61,
				lEndPos		= 69,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 5,
				szName		= "TrxId",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 10,
				lBegPos		= 71,
				lEndPos		= 79,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 6,
				szName		= "ClmStatus",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 5,
				lBegPos		= 81,
				lEndPos		= 89,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 7,
				szName		= "ErrCode",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 5,
				lBegPos		= 91,
				lEndPos		= 99,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 8,
				szName		= "ErrDesc",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 255,
				lBegPos		= 101,
				lEndPos		= 357,
				lMaxLen		= 256
			},
			new stHdrOO4Ocol
			{
				siColId		= 9,
				szName		= "ProviderId",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 50,
				lBegPos		= 359,
				lEndPos		= 410,
				lMaxLen		= 51
			},
			new stHdrOO4Ocol
			{
				siColId		= 10,
				szName		= "FacCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 2,
				lBegPos		= 412,
				lEndPos		= 415,
				lMaxLen		= 3
			},
			new stHdrOO4Ocol
			{
				siColId		= 11,
				szName		= "FiscYearDate",
				siType		= (short)stHdrOO4Ocol.X4_INDATE,
				lPrec		= 1,
				lBegPos		= 417,
				lEndPos		= 425,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 12,
				szName		= "ClmCount",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 5,
				lBegPos		= 427,
				lEndPos		= 435,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 13,
				szName		= "ClmAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 437,
				lEndPos		= 445,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 14,
				szName		= "MSPPayerAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 447,
				lEndPos		= 455,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 15,
				szName		= "NonLabAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 457,
				lEndPos		= 465,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 16,
				szName		= "HCPCSChgAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 467,
				lEndPos		= 475,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 17,
				szName		= "HCPCSPayAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 477,
				lEndPos		= 485,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 18,
				szName		= "TPCAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 487,
				lEndPos		= 495,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 19,
				szName		= "MSPAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 497,
				lEndPos		= 505,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 20,
				szName		= "PtReimbAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 507,
				lEndPos		= 515,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 21,
				szName		= "PIPClmAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 517,
				lEndPos		= 525,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 22,
				szName		= "PIPAdjAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 527,
				lEndPos		= 535,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 23,
				szName		= "DRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 537,
				lEndPos		= 545,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 24,
				szName		= "FedAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 547,
				lEndPos		= 555,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 25,
				szName		= "HospAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 557,
				lEndPos		= 565,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 26,
				szName		= "DispShareAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 567,
				lEndPos		= 575,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 27,
				szName		= "CapitalAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 577,
				lEndPos		= 585,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 28,
				szName		= "IndirectMedEdAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 587,
				lEndPos		= 595,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 29,
				szName		= "OutlierDayCount",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 5,
				lBegPos		= 597,
				lEndPos		= 605,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 30,
				szName		= "DayOutlierAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 607,
				lEndPos		= 615,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 31,
				szName		= "CostOutlierAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 617,
				lEndPos		= 625,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 32,
				szName		= "AvgDRGStay",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 5,
				lBegPos		= 627,
				lEndPos		= 635,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 33,
				szName		= "DischargeCnt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 5,
				lBegPos		= 637,
				lEndPos		= 645,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 34,
				szName		= "CostRptDayCnt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 5,
				lBegPos		= 647,
				lEndPos		= 655,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 35,
				szName		= "CoveredDayCnt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 5,
				lBegPos		= 657,
				lEndPos		= 665,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 36,
				szName		= "NonCoveredDayCnt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 5,
				lBegPos		= 667,
				lEndPos		= 675,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 37,
				szName		= "MSPPassAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 677,
				lEndPos		= 685,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 38,
				szName		= "AvgDRGWeight",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 5,
				lBegPos		= 687,
				lEndPos		= 695,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 39,
				szName		= "PPSCapFSPDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 697,
				lEndPos		= 705,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 40,
				szName		= "PPSCapHSPDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 707,
				lEndPos		= 715,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 41,
				szName		= "PPSDSHDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 717,
				lEndPos		= 725,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 42,
				szName		= "ClaimStatusCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 2,
				lBegPos		= 727,
				lEndPos		= 730,
				lMaxLen		= 3
			},
			new stHdrOO4Ocol
			{
				siColId		= 43,
				szName		= "ChargeAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 732,
				lEndPos		= 740,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 44,
				szName		= "PmtAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 742,
				lEndPos		= 750,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 45,
				szName		= "PtRespAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 752,
				lEndPos		= 760,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 46,
				szName		= "ClmIndCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 2,
				lBegPos		= 762,
				lEndPos		= 765,
				lMaxLen		= 3
			},
			new stHdrOO4Ocol
			{
				siColId		= 47,
				szName		= "CtrlNumber",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 50,
				lBegPos		= 767,
				lEndPos		= 818,
				lMaxLen		= 51
			},
			new stHdrOO4Ocol
			{
				siColId		= 48,
				szName		= "FacilityType",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 2,
				lBegPos		= 820,
				lEndPos		= 823,
				lMaxLen		= 3
			},
			new stHdrOO4Ocol
			{
				siColId		= 49,
				szName		= "ClmFreqType",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 1,
				lBegPos		= 825,
				lEndPos		= 827,
				lMaxLen		= 2
			},
			new stHdrOO4Ocol
			{
				siColId		= 50,
				szName		= "DRGCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 4,
				lBegPos		= 829,
				lEndPos		= 834,
				lMaxLen		= 5
			},
			new stHdrOO4Ocol
			{
				siColId		= 51,
				szName		= "DRGWeight",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 15,
				lBegPos		= 836,
				lEndPos		= 852,
				lMaxLen		= 16
			},
			new stHdrOO4Ocol
			{
				siColId		= 52,
				szName		= "DischargeFract",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 10,
				lBegPos		= 854,
				lEndPos		= 865,
				lMaxLen		= 11
			},
			new stHdrOO4Ocol
			{
				siColId		= 53,
				szName		= "PtLastName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 60,
				lBegPos		= 867,
				lEndPos		= 928,
				lMaxLen		= 61
			},
			new stHdrOO4Ocol
			{
				siColId		= 54,
				szName		= "PtFirstName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 35,
				lBegPos		= 930,
				lEndPos		= 966,
				lMaxLen		= 36
			},
			new stHdrOO4Ocol
			{
				siColId		= 55,
				szName		= "PtMiddleName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 25,
				lBegPos		= 968,
				lEndPos		= 994,
				lMaxLen		= 26
			},
			new stHdrOO4Ocol
			{
				siColId		= 56,
				szName		= "PtNameSuffix",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 10,
				lBegPos		= 996,
				lEndPos		= 1007,
				lMaxLen		= 11
			},
			new stHdrOO4Ocol
			{
				siColId		= 57,
				szName		= "PtIdQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 2,
				lBegPos		= 1009,
				lEndPos		= 1012,
				lMaxLen		= 3
			},
			new stHdrOO4Ocol
			{
				siColId		= 58,
				szName		= "PtIdCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 80,
				lBegPos		= 1014,
				lEndPos		= 1095,
				lMaxLen		= 81
			},
			new stHdrOO4Ocol
			{
				siColId		= 59,
				szName		= "SubLastName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 60,
				lBegPos		= 1097,
				lEndPos		= 1158,
				lMaxLen		= 61
			},
			new stHdrOO4Ocol
			{
				siColId		= 60,
				szName		= "SubFirstName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 35,
				lBegPos		= 1160,
				lEndPos		= 1196,
				lMaxLen		= 36
			},
			new stHdrOO4Ocol
			{
				siColId		= 61,
				szName		= "SubMiddleName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 25,
				lBegPos		= 1198,
				lEndPos		= 1224,
				lMaxLen		= 26
			},
			new stHdrOO4Ocol
			{
				siColId		= 62,
				szName		= "SubNameSuffix",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 10,
				lBegPos		= 1226,
				lEndPos		= 1237,
				lMaxLen		= 11
			},
			new stHdrOO4Ocol
			{
				siColId		= 63,
				szName		= "SubIdQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 2,
				lBegPos		= 1239,
				lEndPos		= 1242,
				lMaxLen		= 3
			},
			new stHdrOO4Ocol
			{
				siColId		= 64,
				szName		= "SubIdCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 80,
				lBegPos		= 1244,
				lEndPos		= 1325,
				lMaxLen		= 81
			},
			new stHdrOO4Ocol
			{
				siColId		= 65,
				szName		= "CorrLastName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 60,
				lBegPos		= 1327,
				lEndPos		= 1388,
				lMaxLen		= 61
			},
			new stHdrOO4Ocol
			{
				siColId		= 66,
				szName		= "CorrFirstName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 35,
				lBegPos		= 1390,
				lEndPos		= 1426,
				lMaxLen		= 36
			},
			new stHdrOO4Ocol
			{
				siColId		= 67,
				szName		= "CorrMiddleName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 25,
				lBegPos		= 1428,
				lEndPos		= 1454,
				lMaxLen		= 26
			},
			new stHdrOO4Ocol
			{
				siColId		= 68,
				szName		= "CorrNameSuffix",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 10,
				lBegPos		= 1456,
				lEndPos		= 1467,
				lMaxLen		= 11
			},
			new stHdrOO4Ocol
			{
				siColId		= 69,
				szName		= "CorrIdCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 80,
				lBegPos		= 1469,
				lEndPos		= 1550,
				lMaxLen		= 81
			},
			new stHdrOO4Ocol
			{
				siColId		= 70,
				szName		= "ProvTypeQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 1,
				lBegPos		= 1552,
				lEndPos		= 1554,
				lMaxLen		= 2
			},
			new stHdrOO4Ocol
			{
				siColId		= 71,
				szName		= "ProvLastName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 60,
				lBegPos		= 1556,
				lEndPos		= 1617,
				lMaxLen		= 61
			},
			new stHdrOO4Ocol
			{
				siColId		= 72,
				szName		= "ProvFirstName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 35,
				lBegPos		= 1619,
				lEndPos		= 1655,
				lMaxLen		= 36
			},
			new stHdrOO4Ocol
			{
				siColId		= 73,
				szName		= "ProvMiddleName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 25,
				lBegPos		= 1657,
				lEndPos		= 1683,
				lMaxLen		= 26
			},
			new stHdrOO4Ocol
			{
				siColId		= 74,
				szName		= "ProvNameSuffix",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 10,
				lBegPos		= 1685,
				lEndPos		= 1696,
				lMaxLen		= 11
			},
			new stHdrOO4Ocol
			{
				siColId		= 75,
				szName		= "ProvIdQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 2,
				lBegPos		= 1698,
				lEndPos		= 1701,
				lMaxLen		= 3
			},
			new stHdrOO4Ocol
			{
				siColId		= 76,
				szName		= "ProvIdCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 80,
				lBegPos		= 1703,
				lEndPos		= 1784,
				lMaxLen		= 81
			},
			new stHdrOO4Ocol
			{
				siColId		= 77,
				szName		= "COBName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 60,
				lBegPos		= 1786,
				lEndPos		= 1847,
				lMaxLen		= 61
			},
			new stHdrOO4Ocol
			{
				siColId		= 78,
				szName		= "COBIdQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 2,
				lBegPos		= 1849,
				lEndPos		= 1852,
				lMaxLen		= 3
			},
			new stHdrOO4Ocol
			{
				siColId		= 79,
				szName		= "COBIdCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 80,
				lBegPos		= 1854,
				lEndPos		= 1935,
				lMaxLen		= 81
			},
			new stHdrOO4Ocol
			{
				siColId		= 80,
				szName		= "CorrPPName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 60,
				lBegPos		= 1937,
				lEndPos		= 1998,
				lMaxLen		= 61
			},
			new stHdrOO4Ocol
			{
				siColId		= 81,
				szName		= "CorrPPIdQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 2,
				lBegPos		= 2000,
				lEndPos		= 2003,
				lMaxLen		= 3
			},
			new stHdrOO4Ocol
			{
				siColId		= 82,
				szName		= "CorrPPIdCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 80,
				lBegPos		= 2005,
				lEndPos		= 2086,
				lMaxLen		= 81
			},
			new stHdrOO4Ocol
			{
				siColId		= 83,
				szName		= "OtherSubLastName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 60,
				lBegPos		= 2088,
				lEndPos		= 2149,
				lMaxLen		= 61
			},
			new stHdrOO4Ocol
			{
				siColId		= 84,
				szName		= "OtherSubFirstName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 35,
				lBegPos		= 2151,
				lEndPos		= 2187,
				lMaxLen		= 36
			},
			new stHdrOO4Ocol
			{
				siColId		= 85,
				szName		= "OtherSubMiddleName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 25,
				lBegPos		= 2189,
				lEndPos		= 2215,
				lMaxLen		= 26
			},
			new stHdrOO4Ocol
			{
				siColId		= 86,
				szName		= "OtherSubNameSuffix",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 10,
				lBegPos		= 2217,
				lEndPos		= 2228,
				lMaxLen		= 11
			},
			new stHdrOO4Ocol
			{
				siColId		= 87,
				szName		= "OtherSubQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 2,
				lBegPos		= 2230,
				lEndPos		= 2233,
				lMaxLen		= 3
			},
			new stHdrOO4Ocol
			{
				siColId		= 88,
				szName		= "OtherSubIdCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 80,
				lBegPos		= 2235,
				lEndPos		= 2316,
				lMaxLen		= 81
			},
			new stHdrOO4Ocol
			{
				siColId		= 89,
				szName		= "CoveredDaysOrVisitsCnt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 5,
				lBegPos		= 2318,
				lEndPos		= 2326,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 90,
				szName		= "PPSOpOutlierAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2328,
				lEndPos		= 2336,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 91,
				szName		= "PsychDaysCnt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 5,
				lBegPos		= 2338,
				lEndPos		= 2346,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 92,
				szName		= "ClmDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2348,
				lEndPos		= 2356,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 93,
				szName		= "ClmPmtRemarkCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 50,
				lBegPos		= 2358,
				lEndPos		= 2409,
				lMaxLen		= 51
			},
			new stHdrOO4Ocol
			{
				siColId		= 94,
				szName		= "ClmDispShareAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2411,
				lEndPos		= 2419,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 95,
				szName		= "ClmMSPPassAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2421,
				lEndPos		= 2429,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 96,
				szName		= "ClmPPSCapAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2431,
				lEndPos		= 2439,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 97,
				szName		= "ClmPPSCapFSPDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2441,
				lEndPos		= 2449,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 98,
				szName		= "ClmPPSCapHSPDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2451,
				lEndPos		= 2459,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 99,
				szName		= "ClmPPSCapDSHDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2461,
				lEndPos		= 2469,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 100,
				szName		= "ClmOldCapAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2471,
				lEndPos		= 2479,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 101,
				szName		= "ClmPPSCapIMEAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2481,
				lEndPos		= 2489,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 102,
				szName		= "ClmPPSHospDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2491,
				lEndPos		= 2499,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 103,
				szName		= "ClmCostRptDayCnt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 5,
				lBegPos		= 2501,
				lEndPos		= 2509,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 104,
				szName		= "ClmPPSOpFedDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2511,
				lEndPos		= 2519,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 105,
				szName		= "ClmPPSCapOutlierAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2521,
				lEndPos		= 2529,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 106,
				szName		= "ClmIndTeachAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2531,
				lEndPos		= 2539,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 107,
				szName		= "NonpayProfAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2541,
				lEndPos		= 2549,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 108,
				szName		= "ClmPmtRemarkCode2",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 50,
				lBegPos		= 2551,
				lEndPos		= 2602,
				lMaxLen		= 51
			},
			new stHdrOO4Ocol
			{
				siColId		= 109,
				szName		= "ClmPmtRemarkCode3",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 50,
				lBegPos		= 2604,
				lEndPos		= 2655,
				lMaxLen		= 51
			},
			new stHdrOO4Ocol
			{
				siColId		= 110,
				szName		= "ClmPmtRemarkCode4",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 50,
				lBegPos		= 2657,
				lEndPos		= 2708,
				lMaxLen		= 51
			},
			new stHdrOO4Ocol
			{
				siColId		= 111,
				szName		= "ClmPmtRemarkCode5",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 50,
				lBegPos		= 2710,
				lEndPos		= 2761,
				lMaxLen		= 51
			},
			new stHdrOO4Ocol
			{
				siColId		= 112,
				szName		= "PPSCapExceptAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2763,
				lEndPos		= 2771,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 113,
				szName		= "ReimbRate",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2773,
				lEndPos		= 2781,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 114,
				szName		= "ClmHCPCSPayAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 2783,
				lEndPos		= 2791,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 115,
				szName		= "ClmPmtRemarkCode6",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 50,
				lBegPos		= 2793,
				lEndPos		= 2844,
				lMaxLen		= 51
			},
			new stHdrOO4Ocol
			{
				siColId		= 116,
				szName		= "ClmPmtRemarkCode7",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 50,
				lBegPos		= 2846,
				lEndPos		= 2897,
				lMaxLen		= 51
			},
			new stHdrOO4Ocol
			{
				siColId		= 117,
				szName		= "ClmPmtRemarkCode8",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 50,
				lBegPos		= 2899,
				lEndPos		= 2950,
				lMaxLen		= 51
			},
			new stHdrOO4Ocol
			{
				siColId		= 118,
				szName		= "ClmPmtRemarkCode9",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 50,
				lBegPos		= 2952,
				lEndPos		= 3003,
				lMaxLen		= 51
			},
			new stHdrOO4Ocol
			{
				siColId		= 119,
				szName		= "ClmPmtRemarkCode10",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 50,
				lBegPos		= 3005,
				lEndPos		= 3056,
				lMaxLen		= 51
			},
			new stHdrOO4Ocol
			{
				siColId		= 120,
				szName		= "ClmESRDPmtAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 3058,
				lEndPos		= 3066,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 121,
				szName		= "NonpayProAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= 0,
				lBegPos		= 3068,
				lEndPos		= 3076,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 122,
				szName		= "ClmGroupNum",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 50,
				lBegPos		= 3078,
				lEndPos		= 3129,
				lMaxLen		= 51
			},
			new stHdrOO4Ocol
			{
				siColId		= 123,
				szName		= "PreAuthNum",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 50,
				lBegPos		= 3131,
				lEndPos		= 3182,
				lMaxLen		= 51
			},
			new stHdrOO4Ocol
			{
				siColId		= 124,
				szName		= "ClmStmtPeriodStart",
				siType		= (short)stHdrOO4Ocol.X4_INDATE,
				lPrec		= 1,
				lBegPos		= 3184,
				lEndPos		= 3192,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 125,
				szName		= "ClmStmtPeriodEnd",
				siType		= (short)stHdrOO4Ocol.X4_INDATE,
				lPrec		= 1,
				lBegPos		= 3194,
				lEndPos		= 3202,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 126,
				szName		= "CvgExp",
				siType		= (short)stHdrOO4Ocol.X4_INDATE,
				lPrec		= 1,
				lBegPos		= 3204,
				lEndPos		= 3212,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 127,
				szName		= "ReceivedDate",
				siType		= (short)stHdrOO4Ocol.X4_INDATE,
				lPrec		= 1,
				lBegPos		= 3214,
				lEndPos		= 3222,
				lMaxLen		= 8
			},
			new stHdrOO4Ocol
			{
				siColId		= 128,
				szName		= "ClmContactName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 60,
				lBegPos		= 3224,
				lEndPos		= 3285,
				lMaxLen		= 61
			},
			new stHdrOO4Ocol
			{
				siColId		= 129,
				szName		= "CommNumQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 2,
				lBegPos		= 3287,
				lEndPos		= 3290,
				lMaxLen		= 3
			},
			new stHdrOO4Ocol
			{
				siColId		= 130,
				szName		= "CommNumber",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 256,
				lBegPos		= 3292,
				lEndPos		= 3549,
				lMaxLen		= 257
			},
			new stHdrOO4Ocol
			{
				siColId		= 131,
				szName		= "CommNumQual2",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 2,
				lBegPos		= 3551,
				lEndPos		= 3554,
				lMaxLen		= 3
			},
			new stHdrOO4Ocol
			{
				siColId		= 132,
				szName		= "CommNumber2",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 256,
				lBegPos		= 3556,
				lEndPos		= 3813,
				lMaxLen		= 257
			},
			new stHdrOO4Ocol
			{
				siColId		= 133,
				szName		= "CommNumQual3",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 2,
				lBegPos		= 3815,
				lEndPos		= 3818,
				lMaxLen		= 3
			},
			new stHdrOO4Ocol
			{
				siColId		= 134,
				szName		= "CommNumber3",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= 256,
				lBegPos		= 3820,
				lEndPos		= 4077,
				lMaxLen		= 257
			}
			};

            // Stored before the index and table descriptors are built, because the table
            // initializer below reads this property. The entry count, 134, is repeated by hand as
            // siNumCol and is not computed from the list, so adding or removing a column means
            // changing both.
            EOBCLAIM_col = l_EOBCLAIM;

            // Three index descriptors, each naming its key columns by siColId in siColIdxId, with
            // siFldsInKey equal to that array's length. lKeyLen matches the sum of lMaxLen plus 2
            // over the key columns. EOBTSet and ErrCode give 10 + 10 = 20, and EOBClaim alone
            // gives 10. TrxType, TrxId and CtrlNumber give 10 + 10 + (51 + 2) = 73. Changing a key
            // column's width therefore means recomputing lKeyLen by hand.
            List<stHdrOO4Oindex> l_EOBCLAIM_idx = new List<stHdrOO4Oindex>
                {
    new stHdrOO4Oindex
    {
	// Each index repeats the table name as a string instead of referring to the table descriptor.
	// Renaming the table therefore means changing it in all three index entries as well as in the
	// table descriptor. siPrimary and siUnique are 0 or 1 here; only EOBCLAIM_PRIMARY sets both to
	// 1, with EOBClaim as its single key column. This first entry has neither flag set.
	szTableName		= "EOBCLAIM",
	siIdxId			= 1,
	szName			= "EOBCLAIM_EOBTSET",
	siPrimary		= 0,
	siUnique		= 0,
	siFldsInKey		= 2,
	lKeyLen			= 20,
	siColIdxId		= new short[] {2, 7}
	},
	new stHdrOO4Oindex
	{
	szTableName		= "EOBCLAIM",
	siIdxId			= 2,
	szName			= "EOBCLAIM_PRIMARY",
	siPrimary		= 1,
	siUnique		= 1,
	siFldsInKey		= 1,
	lKeyLen			= 10,
	siColIdxId		= new short[] {1}
	},
	new stHdrOO4Oindex
	{
	szTableName		= "EOBCLAIM",
	siIdxId			= 3,
	szName			= "EOBCLAIM_TRXTYPETRXID",
	siPrimary		= 0,
	siUnique		= 0,
	siFldsInKey		= 3,
	lKeyLen			= 73,
	siColIdxId		= new short[] {4, 5, 47}
}
                };

            // Must be stored before the table descriptor is created, so that pIndex receives this
            // list and not null. siNumIdx below is a hand-kept copy of this list's count, 3.
            EOBCLAIM_idx = l_EOBCLAIM_idx;

            // siNumCol 134 and siNumIdx 3 restate the list counts. lRecSize 4079 is the last
            // column's lEndPos of 4077 plus the same gap of 2 that separates columns. lBufSize is
            // a separate literal not derived from any column value. siPrimaryIdx is 1, the
            // zero-based position of EOBCLAIM_PRIMARY in pIndex, while that entry's own siIdxId is
            // 2, so reordering the index list means checking this value as well.
            stHdrOO4Otbl l_EOBCLAIM_tab = new stHdrOO4Otbl
            {
                szTableName     = "EOBCLAIM",
                siNumCol        = 134,
                lRecSize        = 4079,
                lBufSize        = 4598,
                pColumn         = EOBCLAIM_col,
                siNumIdx        = 3,
                siPrimaryIdx    = 1,
                pIndex          = EOBCLAIM_idx
            };

            // Stored last, after both lists exist. GetTableDefn returns this same object to every
            // caller of this instance until the property is reassigned.
            EOBCLAIM_tab = l_EOBCLAIM_tab;
        }


        #endregion
    }
}
