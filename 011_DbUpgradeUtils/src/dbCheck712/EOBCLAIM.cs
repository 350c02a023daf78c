using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils.dbCheck712;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Layout description of the EOBCLAIM table for the upgrade checker. The columns, indexes and
    /// table header are built once in the constructor and share list references, so the three
    /// members stay consistent only if they are not replaced separately.
    /// </summary>
    public class EOBCLAIM
    {
        /// <summary>
        /// Column descriptions in siColId order, 1 through 134. The indexes refer to columns by
        /// these ids, so renumbering or reordering entries changes what each index covers.
        /// </summary>
        public List<stHdrOO4Ocol> EOBCLAIM_col { get; set; }
        /// <summary>
        /// Index descriptions. Each siColIdxId array holds siColId values from EOBCLAIM_col, not
        /// list positions.
        /// </summary>
        public List<stHdrOO4Oindex> EOBCLAIM_idx { get; set; }
        /// <summary>
        /// Table header. Its pColumn and pIndex point at the same list objects as EOBCLAIM_col and
        /// EOBCLAIM_idx, so changes made through either path are visible through both.
        /// </summary>
        public stHdrOO4Otbl EOBCLAIM_tab { get; set; }


        /// <summary>
        /// Returns the header built by the constructor. The value is null only if a caller has set
        /// EOBCLAIM_tab to null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBCLAIM_tab;
        }



        #region Constructor
        /// <summary>
        /// Builds all three parts of the description. The byte positions, record size and key
        /// lengths are related by fixed rules, so editing one column means recomputing every later
        /// position and any affected sizes.
        /// </summary>
        public EOBCLAIM()
        {
            // Each entry follows a fixed layout. A field occupies lBegPos up to lEndPos, where
            // lEndPos = lBegPos + lMaxLen. The next field starts 2 bytes after the previous
            // lEndPos. For example, EOBClaim is 0..8 and EOBTSet starts at 10. X4_COUNTER and
            // X4_INDATE fields always take 8 bytes. X4_ARRAY fields take lPrec + 1 bytes, so
            // ClaimId with lPrec 38 has lMaxLen 39 and spans 20..59. Inserting or widening a
            // column shifts every later lBegPos and lEndPos, and lRecSize as well.
            List<stHdrOO4Ocol> l_EOBCLAIM = new List<stHdrOO4Ocol>
                {
                        new stHdrOO4Ocol
                            {
				// Column ids run consecutively from 1 with no gaps. siNumCol in the table header
				// (134) must equal both the highest id and the number of entries.
				siColId		= 1,
				szName		= "EOBClaim",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)10,
				lBegPos		= (long)0,
				lEndPos		= (long)8,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 2,
				szName		= "EOBTSet",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)10,
				lBegPos		= (long)10,
				lEndPos		= (long)18,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 3,
				szName		= "ClaimId",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)38,
				lBegPos		= (long)20,
				lEndPos		= (long)59,
				lMaxLen		= (long)39
			},
			new stHdrOO4Ocol
			{
				siColId		= 4,
				szName		= "TrxType",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)5,
				lBegPos		= (long)61,
				lEndPos		= (long)69,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 5,
				szName		= "TrxId",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)10,
				lBegPos		= (long)71,
				lEndPos		= (long)79,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 6,
				szName		= "ClmStatus",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)5,
				lBegPos		= (long)81,
				lEndPos		= (long)89,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 7,
				szName		= "ErrCode",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)5,
				lBegPos		= (long)91,
				lEndPos		= (long)99,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 8,
				szName		= "ErrDesc",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)255,
				lBegPos		= (long)101,
				lEndPos		= (long)357,
				lMaxLen		= (long)256
			},
			new stHdrOO4Ocol
			{
				siColId		= 9,
				szName		= "ProviderId",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)50,
				lBegPos		= (long)359,
				lEndPos		= (long)410,
				lMaxLen		= (long)51
			},
			new stHdrOO4Ocol
			{
				siColId		= 10,
				szName		= "FacCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)2,
				lBegPos		= (long)412,
				lEndPos		= (long)415,
				lMaxLen		= (long)3
			},
			new stHdrOO4Ocol
			{
				siColId		= 11,
				szName		= "FiscYearDate",
				siType		= (short)stHdrOO4Ocol.X4_INDATE,
				lPrec		= (long)1,
				lBegPos		= (long)417,
				lEndPos		= (long)425,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 12,
				szName		= "ClmCount",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)5,
				lBegPos		= (long)427,
				lEndPos		= (long)435,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 13,
				szName		= "ClmAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)437,
				lEndPos		= (long)445,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 14,
				szName		= "MSPPayerAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)447,
				lEndPos		= (long)455,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 15,
				szName		= "NonLabAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)457,
				lEndPos		= (long)465,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 16,
				szName		= "HCPCSChgAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)467,
				lEndPos		= (long)475,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 17,
				szName		= "HCPCSPayAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)477,
				lEndPos		= (long)485,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 18,
				szName		= "TPCAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)487,
				lEndPos		= (long)495,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 19,
				szName		= "MSPAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)497,
				lEndPos		= (long)505,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 20,
				szName		= "PtReimbAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)507,
				lEndPos		= (long)515,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 21,
				szName		= "PIPClmAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)517,
				lEndPos		= (long)525,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 22,
				szName		= "PIPAdjAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)527,
				lEndPos		= (long)535,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 23,
				szName		= "DRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)537,
				lEndPos		= (long)545,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 24,
				szName		= "FedAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)547,
				lEndPos		= (long)555,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 25,
				szName		= "HospAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)557,
				lEndPos		= (long)565,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 26,
				szName		= "DispShareAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)567,
				lEndPos		= (long)575,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 27,
				szName		= "CapitalAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)577,
				lEndPos		= (long)585,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 28,
				szName		= "IndirectMedEdAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)587,
				lEndPos		= (long)595,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 29,
				szName		= "OutlierDayCount",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)5,
				lBegPos		= (long)597,
				lEndPos		= (long)605,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 30,
				szName		= "DayOutlierAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)607,
				lEndPos		= (long)615,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 31,
				szName		= "CostOutlierAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)617,
				lEndPos		= (long)625,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 32,
				szName		= "AvgDRGStay",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)5,
				lBegPos		= (long)627,
				lEndPos		= (long)635,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 33,
				szName		= "DischargeCnt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)5,
				lBegPos		= (long)637,
				lEndPos		= (long)645,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 34,
				szName		= "CostRptDayCnt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)5,
				lBegPos		= (long)647,
				lEndPos		= (long)655,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 35,
				szName		= "CoveredDayCnt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)5,
				lBegPos		= (long)657,
				lEndPos		= (long)665,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 36,
				szName		= "NonCoveredDayCnt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)5,
				lBegPos		= (long)667,
				lEndPos		= (long)675,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 37,
				szName		= "MSPPassAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)677,
				lEndPos		= (long)685,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 38,
				szName		= "AvgDRGWeight",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)5,
				lBegPos		= (long)687,
				lEndPos		= (long)695,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 39,
				szName		= "PPSCapFSPDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)697,
				lEndPos		= (long)705,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 40,
				szName		= "PPSCapHSPDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)707,
				lEndPos		= (long)715,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 41,
				szName		= "PPSDSHDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)717,
				lEndPos		= (long)725,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 42,
				szName		= "ClaimStatusCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)2,
				lBegPos		= (long)727,
				lEndPos		= (long)730,
				lMaxLen		= (long)3
			},
			new stHdrOO4Ocol
			{
				siColId		= 43,
				szName		= "ChargeAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)732,
				lEndPos		= (long)740,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 44,
				szName		= "PmtAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)742,
				lEndPos		= (long)750,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 45,
				szName		= "PtRespAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)752,
				lEndPos		= (long)760,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 46,
				szName		= "ClmIndCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)2,
				lBegPos		= (long)762,
				lEndPos		= (long)765,
				lMaxLen		= (long)3
			},
			new stHdrOO4Ocol
			{
				siColId		= 47,
				szName		= "CtrlNumber",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)50,
				lBegPos		= (long)767,
				lEndPos		= (long)818,
				lMaxLen		= (long)51
			},
			new stHdrOO4Ocol
			{
				siColId		= 48,
				szName		= "FacilityType",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)2,
				lBegPos		= (long)820,
				lEndPos		= (long)823,
				lMaxLen		= (long)3
			},
			new stHdrOO4Ocol
			{
				siColId		= 49,
				szName		= "ClmFreqType",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)1,
				lBegPos		= (long)825,
				lEndPos		= (long)827,
				lMaxLen		= (long)2
			},
			new stHdrOO4Ocol
			{
				siColId		= 50,
				szName		= "DRGCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)4,
				lBegPos		= (long)829,
				lEndPos		= (long)834,
				lMaxLen		= (long)5
			},
			new stHdrOO4Ocol
			{
				siColId		= 51,
				szName		= "DRGWeight",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)15,
				lBegPos		= (long)836,
				lEndPos		= (long)852,
				lMaxLen		= (long)16
			},
			new stHdrOO4Ocol
			{
				siColId		= 52,
				szName		= "DischargeFract",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)10,
				lBegPos		= (long)854,
				lEndPos		= (long)865,
				lMaxLen		= (long)11
			},
			new stHdrOO4Ocol
			{
				siColId		= 53,
				szName		= "PtLastName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)60,
				lBegPos		= (long)867,
				lEndPos		= (long)928,
				lMaxLen		= (long)61
			},
			new stHdrOO4Ocol
			{
				siColId		= 54,
				szName		= "PtFirstName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)35,
				lBegPos		= (long)930,
				lEndPos		= (long)966,
				lMaxLen		= (long)36
			},
			new stHdrOO4Ocol
			{
				siColId		= 55,
				szName		= "PtMiddleName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)25,
				lBegPos		= (long)968,
				lEndPos		= (long)994,
				lMaxLen		= (long)26
			},
			new stHdrOO4Ocol
			{
				siColId		= 56,
				szName		= "PtNameSuffix",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)10,
				lBegPos		= (long)996,
				lEndPos		= (long)1007,
				lMaxLen		= (long)11
			},
			new stHdrOO4Ocol
			{
				siColId		= 57,
				szName		= "PtIdQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)2,
				lBegPos		= (long)1009,
				lEndPos		= (long)1012,
				lMaxLen		= (long)3
			},
			new stHdrOO4Ocol
			{
				siColId		= 58,
				szName		= "PtIdCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)80,
				lBegPos		= (long)1014,
				lEndPos		= (long)1095,
				lMaxLen		= (long)81
			},
			new stHdrOO4Ocol
			{
				siColId		= 59,
				szName		= "SubLastName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)60,
				lBegPos		= (long)1097,
				lEndPos		= (long)1158,
				lMaxLen		= (long)61
			},
			new stHdrOO4Ocol
			{
				siColId		= 60,
				szName		= "SubFirstName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)35,
				lBegPos		= (long)1160,
				lEndPos		= (long)1196,
				lMaxLen		= (long)36
			},
			new stHdrOO4Ocol
			{
				siColId		= 61,
				szName		= "SubMiddleName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)25,
				lBegPos		= (long)1198,
				lEndPos		= (long)1224,
				lMaxLen		= (long)26
			},
			new stHdrOO4Ocol
			{
				siColId		= 62,
				szName		= "SubNameSuffix",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)10,
				lBegPos		= (long)1226,
				lEndPos		= (long)1237,
				lMaxLen		= (long)11
			},
			new stHdrOO4Ocol
			{
				siColId		= 63,
				szName		= "SubIdQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)2,
				lBegPos		= (long)1239,
				lEndPos		= (long)1242,
				lMaxLen		= (long)3
			},
			new stHdrOO4Ocol
			{
				siColId		= 64,
				szName		= "SubIdCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)80,
				lBegPos		= (long)1244,
				lEndPos		= (long)1325,
				lMaxLen		= (long)81
			},
			new stHdrOO4Ocol
			{
				siColId		= 65,
				szName		= "CorrLastName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)60,
				lBegPos		= (long)1327,
				lEndPos		= (long)1388,
				lMaxLen		= (long)61
			},
			new stHdrOO4Ocol
			{
				siColId		= 66,
				szName		= "CorrFirstName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)35,
				lBegPos		= (long)1390,
				lEndPos		= (long)1426,
				lMaxLen		= (long)36
			},
			new stHdrOO4Ocol
			{
				siColId		= 67,
				szName		= "CorrMiddleName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)25,
				lBegPos		= (long)1428,
				lEndPos		= (long)1454,
				lMaxLen		= (long)26
			},
			new stHdrOO4Ocol
			{
				siColId		= 68,
				szName		= "CorrNameSuffix",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)10,
				lBegPos		= (long)1456,
				lEndPos		= (long)1467,
				lMaxLen		= (long)11
			},
			new stHdrOO4Ocol
			{
				siColId		= 69,
				szName		= "CorrIdCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)80,
				lBegPos		= (long)1469,
				lEndPos		= (long)1550,
				lMaxLen		= (long)81
			},
			new stHdrOO4Ocol
			{
				siColId		= 70,
				szName		= "ProvTypeQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)1,
				lBegPos		= (long)1552,
				lEndPos		= (long)1554,
				lMaxLen		= (long)2
			},
			new stHdrOO4Ocol
			{
				siColId		= 71,
				szName		= "ProvLastName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)60,
				lBegPos		= (long)1556,
				lEndPos		= (long)1617,
				lMaxLen		= (long)61
			},
			new stHdrOO4Ocol
			{
				siColId		= 72,
				szName		= "ProvFirstName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)35,
				lBegPos		= (long)1619,
				lEndPos		= (long)1655,
				lMaxLen		= (long)36
			},
			new stHdrOO4Ocol
			{
				siColId		= 73,
				szName		= "ProvMiddleName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)25,
				lBegPos		= (long)1657,
				lEndPos		= (long)1683,
				lMaxLen		= (long)26
			},
			new stHdrOO4Ocol
			{
				siColId		= 74,
				szName		= "ProvNameSuffix",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)10,
				lBegPos		= (long)1685,
				lEndPos		= (long)1696,
				lMaxLen		= (long)11
			},
			new stHdrOO4Ocol
			{
				siColId		= 75,
				szName		= "ProvIdQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)2,
				lBegPos		= (long)1698,
				lEndPos		= (long)1701,
				lMaxLen		= (long)3
			},
			new stHdrOO4Ocol
			{
				siColId		= 76,
				szName		= "ProvIdCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)80,
				lBegPos		= (long)1703,
				lEndPos		= (long)1784,
				lMaxLen		= (long)81
			},
			new stHdrOO4Ocol
			{
				siColId		= 77,
				szName		= "COBName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)60,
				lBegPos		= (long)1786,
				lEndPos		= (long)1847,
				lMaxLen		= (long)61
			},
			new stHdrOO4Ocol
			{
				siColId		= 78,
				szName		= "COBIdQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)2,
				lBegPos		= (long)1849,
				lEndPos		= (long)1852,
				lMaxLen		= (long)3
			},
			new stHdrOO4Ocol
			{
				siColId		= 79,
				szName		= "COBIdCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)80,
				lBegPos		= (long)1854,
				lEndPos		= (long)1935,
				lMaxLen		= (long)81
			},
			new stHdrOO4Ocol
			{
				siColId		= 80,
				szName		= "CorrPPName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)60,
				lBegPos		= (long)1937,
				lEndPos		= (long)1998,
				lMaxLen		= (long)61
			},
			new stHdrOO4Ocol
			{
				siColId		= 81,
				szName		= "CorrPPIdQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)2,
				lBegPos		= (long)2000,
				lEndPos		= (long)2003,
				lMaxLen		= (long)3
			},
			new stHdrOO4Ocol
			{
				siColId		= 82,
				szName		= "CorrPPIdCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)80,
				lBegPos		= (long)2005,
				lEndPos		= (long)2086,
				lMaxLen		= (long)81
			},
			new stHdrOO4Ocol
			{
				siColId		= 83,
				szName		= "OtherSubLastName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)60,
				lBegPos		= (long)2088,
				lEndPos		= (long)2149,
				lMaxLen		= (long)61
			},
			new stHdrOO4Ocol
			{
				siColId		= 84,
				szName		= "OtherSubFirstName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)35,
				lBegPos		= (long)2151,
				lEndPos		= (long)2187,
				lMaxLen		= (long)36
			},
			new stHdrOO4Ocol
			{
				siColId		= 85,
				szName		= "OtherSubMiddleName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)25,
				lBegPos		= (long)2189,
				lEndPos		= (long)2215,
				lMaxLen		= (long)26
			},
			new stHdrOO4Ocol
			{
				siColId		= 86,
				szName		= "OtherSubNameSuffix",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)10,
				lBegPos		= (long)2217,
				lEndPos		= (long)2228,
				lMaxLen		= (long)11
			},
			new stHdrOO4Ocol
			{
				siColId		= 87,
				szName		= "OtherSubQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)2,
				lBegPos		= (long)2230,
				lEndPos		= (long)2233,
				lMaxLen		= (long)3
			},
			new stHdrOO4Ocol
			{
				siColId		= 88,
				szName		= "OtherSubIdCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)80,
				lBegPos		= (long)2235,
				lEndPos		= (long)2316,
				lMaxLen		= (long)81
			},
			new stHdrOO4Ocol
			{
				siColId		= 89,
				szName		= "CoveredDaysOrVisitsCnt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)5,
				lBegPos		= (long)2318,
				lEndPos		= (long)2326,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 90,
				szName		= "PPSOpOutlierAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2328,
				lEndPos		= (long)2336,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 91,
				szName		= "PsychDaysCnt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)5,
				lBegPos		= (long)2338,
				lEndPos		= (long)2346,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 92,
				szName		= "ClmDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2348,
				lEndPos		= (long)2356,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 93,
				szName		= "ClmPmtRemarkCode",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)50,
				lBegPos		= (long)2358,
				lEndPos		= (long)2409,
				lMaxLen		= (long)51
			},
			new stHdrOO4Ocol
			{
				siColId		= 94,
				szName		= "ClmDispShareAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2411,
				lEndPos		= (long)2419,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 95,
				szName		= "ClmMSPPassAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2421,
				lEndPos		= (long)2429,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 96,
				szName		= "ClmPPSCapAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2431,
				lEndPos		= (long)2439,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 97,
				szName		= "ClmPPSCapFSPDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2441,
				lEndPos		= (long)2449,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 98,
				szName		= "ClmPPSCapHSPDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2451,
				lEndPos		= (long)2459,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 99,
				szName		= "ClmPPSCapDSHDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2461,
				lEndPos		= (long)2469,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 100,
				szName		= "ClmOldCapAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2471,
				lEndPos		= (long)2479,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 101,
				szName		= "ClmPPSCapIMEAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2481,
				lEndPos		= (long)2489,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 102,
				szName		= "ClmPPSHospDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2491,
				lEndPos		= (long)2499,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 103,
				szName		= "ClmCostRptDayCnt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)5,
				lBegPos		= (long)2501,
				lEndPos		= (long)2509,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 104,
				szName		= "ClmPPSOpFedDRGAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2511,
				lEndPos		= (long)2519,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 105,
				szName		= "ClmPPSCapOutlierAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2521,
				lEndPos		= (long)2529,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 106,
				szName		= "ClmIndTeachAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2531,
				lEndPos		= (long)2539,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 107,
				szName		= "NonpayProfAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2541,
				lEndPos		= (long)2549,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 108,
				szName		= "ClmPmtRemarkCode2",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)50,
				lBegPos		= (long)2551,
				lEndPos		= (long)2602,
				lMaxLen		= (long)51
			},
			new stHdrOO4Ocol
			{
				siColId		= 109,
				szName		= "ClmPmtRemarkCode3",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)50,
				lBegPos		= (long)2604,
				lEndPos		= (long)2655,
				lMaxLen		= (long)51
			},
			new stHdrOO4Ocol
			{
				siColId		= 110,
				szName		= "ClmPmtRemarkCode4",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)50,
				lBegPos		= (long)2657,
				lEndPos		= (long)2708,
				lMaxLen		= (long)51
			},
			new stHdrOO4Ocol
			{
				siColId		= 111,
				szName		= "ClmPmtRemarkCode5",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)50,
				lBegPos		= (long)2710,
				lEndPos		= (long)2761,
				lMaxLen		= (long)51
			},
			new stHdrOO4Ocol
			{
				siColId		= 112,
				szName		= "PPSCapExceptAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2763,
				lEndPos		= (long)2771,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 113,
				szName		= "ReimbRate",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2773,
				lEndPos		= (long)2781,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 114,
				szName		= "ClmHCPCSPayAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)2783,
				lEndPos		= (long)2791,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 115,
				szName		= "ClmPmtRemarkCode6",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)50,
				lBegPos		= (long)2793,
				lEndPos		= (long)2844,
				lMaxLen		= (long)51
			},
			new stHdrOO4Ocol
			{
				siColId		= 116,
				szName		= "ClmPmtRemarkCode7",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)50,
				lBegPos		= (long)2846,
				lEndPos		= (long)2897,
				lMaxLen		= (long)51
			},
			new stHdrOO4Ocol
			{
				siColId		= 117,
				szName		= "ClmPmtRemarkCode8",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)50,
				lBegPos		= (long)2899,
				lEndPos		= (long)2950,
				lMaxLen		= (long)51
			},
			new stHdrOO4Ocol
			{
				siColId		= 118,
				szName		= "ClmPmtRemarkCode9",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)50,
				lBegPos		= (long)2952,
				lEndPos		= (long)3003,
				lMaxLen		= (long)51
			},
			new stHdrOO4Ocol
			{
				siColId		= 119,
				szName		= "ClmPmtRemarkCode10",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)50,
				lBegPos		= (long)3005,
				lEndPos		= (long)3056,
				lMaxLen		= (long)51
			},
			new stHdrOO4Ocol
			{
				siColId		= 120,
				szName		= "ClmESRDPmtAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)3058,
				lEndPos		= (long)3066,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 121,
				szName		= "NonpayProAmt",
				siType		= (short)stHdrOO4Ocol.X4_COUNTER,
				lPrec		= (long)0,
				lBegPos		= (long)3068,
				lEndPos		= (long)3076,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 122,
				szName		= "ClmGroupNum",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)50,
				lBegPos		= (long)3078,
				lEndPos		= (long)3129,
				lMaxLen		= (long)51
			},
			new stHdrOO4Ocol
			{
				siColId		= 123,
				szName		= "PreAuthNum",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)50,
				lBegPos		= (long)3131,
				lEndPos		= (long)3182,
				lMaxLen		= (long)51
			},
			new stHdrOO4Ocol
			{
				siColId		= 124,
				szName		= "ClmStmtPeriodStart",
				siType		= (short)stHdrOO4Ocol.X4_INDATE,
				lPrec		= (long)1,
				lBegPos		= (long)3184,
				lEndPos		= (long)3192,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 125,
				szName		= "ClmStmtPeriodEnd",
				siType		= (short)stHdrOO4Ocol.X4_INDATE,
				lPrec		= (long)1,
				lBegPos		= (long)3194,
				lEndPos		= (long)3202,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 126,
				szName		= "CvgExp",
				siType		= (short)stHdrOO4Ocol.X4_INDATE,
				lPrec		= (long)1,
				lBegPos		= (long)3204,
				lEndPos		= (long)3212,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 127,
				szName		= "ReceivedDate",
				siType		= (short)stHdrOO4Ocol.X4_INDATE,
				lPrec		= (long)1,
				lBegPos		= (long)3214,
				lEndPos		= (long)3222,
				lMaxLen		= (long)8
			},
			new stHdrOO4Ocol
			{
				siColId		= 128,
				szName		= "ClmContactName",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)60,
				lBegPos		= (long)3224,
				lEndPos		= (long)3285,
				lMaxLen		= (long)61
			},
			new stHdrOO4Ocol
			{
				siColId		= 129,
				szName		= "CommNumQual",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)2,
				lBegPos		= (long)3287,
				lEndPos		= (long)3290,
				lMaxLen		= (long)3
			},
			new stHdrOO4Ocol
			{
				siColId		= 130,
				szName		= "CommNumber",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)256,
				lBegPos		= (long)3292,
				lEndPos		= (long)3549,
				lMaxLen		= (long)257
			},
			new stHdrOO4Ocol
			{
				siColId		= 131,
				szName		= "CommNumQual2",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)2,
				lBegPos		= (long)3551,
				lEndPos		= (long)3554,
				lMaxLen		= (long)3
			},
			new stHdrOO4Ocol
			{
				siColId		= 132,
				szName		= "CommNumber2",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)256,
				lBegPos		= (long)3556,
				lEndPos		= (long)3813,
				lMaxLen		= (long)257
			},
			new stHdrOO4Ocol
			{
				siColId		= 133,
				szName		= "CommNumQual3",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)2,
				lBegPos		= (long)3815,
				lEndPos		= (long)3818,
				lMaxLen		= (long)3
			},
			new stHdrOO4Ocol
			{
				siColId		= 134,
				szName		= "CommNumber3",
				siType		= (short)stHdrOO4Ocol.X4_ARRAY,
				lPrec		= (long)256,
				lBegPos		= (long)3820,
				lEndPos		= (long)4077,
				lMaxLen		= (long)257
			}
			};

            // Assigned before the table header is built, because the header copies this reference
            // into pColumn.
            EOBCLAIM_col = l_EOBCLAIM;

            // Each lKeyLen is the sum of its key fields' lMaxLen plus 2 bytes per field.
            // EOBCLAIM_EOBTSET covers EOBTSet and ErrCode: (8+2) + (8+2) = 20. EOBCLAIM_PRIMARY
            // covers EOBClaim: 8+2 = 10. EOBCLAIM_TRXTYPETRXID covers TrxType, TrxId and
            // CtrlNumber: (8+2) + (8+2) + (51+2) = 73. Changing the width of a key column means
            // updating lKeyLen here too. siFldsInKey must equal the length of each siColIdxId
            // array.
            List<stHdrOO4Oindex> l_EOBCLAIM_idx = new List<stHdrOO4Oindex>
                {
    new stHdrOO4Oindex
    {
	// szTableName repeats the table name on every index and must match szTableName in the header.
	// Index ids run 1 through 3, and siNumIdx in the header counts them.
	szTableName		= "EOBCLAIM",
	siIdxId			= 1,
	szName			= "EOBCLAIM_EOBTSET",
	siPrimary		= 0,
	siUnique		= 0,
	siFldsInKey		= 2,
	lKeyLen			= (long)20,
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
	lKeyLen			= (long)10,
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
	lKeyLen			= (long)73,
	siColIdxId		= new short[] {4, 5, 47}
}
                };

            // Assigned before the table header is built, because the header copies this reference
            // into pIndex.
            EOBCLAIM_idx = l_EOBCLAIM_idx;

            // lRecSize 4079 is the last column's lEndPos (4077) plus the 2-byte gap used between
            // fields. It must be recomputed whenever the final column's position changes.
            // siPrimaryIdx 1 matches the zero-based list position of EOBCLAIM_PRIMARY, whose
            // siIdxId is 2; moving that entry within the list breaks the match. siNumCol and
            // siNumIdx must equal the counts of the two lists.
            stHdrOO4Otbl l_EOBCLAIM_tab = new stHdrOO4Otbl
            {
                szTableName     = "EOBCLAIM",
                siNumCol        = 134,
                lRecSize        = (long)4079,
                lBufSize        = (long)4598,
                pColumn         = EOBCLAIM_col,
                siNumIdx        = 3,
                siPrimaryIdx    = 1,
                pIndex          = EOBCLAIM_idx
            };

            // Published last, so GetTableDefn sees a header whose column and index lists are
            // already set.
            EOBCLAIM_tab = l_EOBCLAIM_tab;
        }


        #endregion
    }
}
