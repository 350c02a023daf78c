/*
 * Builds the CLAIMEIT table definition: seven 8-byte columns in a 70-byte record, indexes on
 * ClaimEOB and on ClaimEIt, and a header referencing both lists that GetTableDefn returns. The
 * constructor's order matters because the header captures the lists by reference.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class CLAIMEIT
    {

        public List<stHdrOO4Ocol> CLAIMEIT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMEIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMEIT_tab { get; set; }


        /// <summary>
        /// Returns whatever CLAIMEIT_tab currently holds, by default the header built in the
        /// constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMEIT_tab;
        }

        public CLAIMEIT()
        {
            // Every column here is 8 bytes wide, so offsets step by ten and the seventh,
            // AdjudicationDate, starts at 60. Deductible, CoPay and CoIns have lPrec 0, which does
            // not change the width.
            CLAIMEIT_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {
					siColId =  1,
					szName =  "ClaimEIt",
					siType =  2,
					lPrec =  10,
					lBegPos =  0,
					lEndPos =  8,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  2,
					szName =  "ClaimEOB",
					siType =  2,
					lPrec =  10,
					lBegPos =  10,
					lEndPos =  18,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  3,
					szName =  "Treatment",
					siType =  2,
					lPrec =  5,
					lBegPos =  20,
					lEndPos =  28,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  4,
					szName =  "Deductible",
					siType =  2,
					lPrec =  0,
					lBegPos =  30,
					lEndPos =  38,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  5,
					szName =  "CoPay",
					siType =  2,
					lPrec =  0,
					lBegPos =  40,
					lEndPos =  48,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  6,
					szName =  "CoIns",
					siType =  2,
					lPrec =  0,
					lBegPos =  50,
					lEndPos =  58,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  7,
					szName =  "AdjudicationDate",
					siType =  12,
					lPrec =  1,
					lBegPos =  60,
					lEndPos =  68,
					lMaxLen =  8
				},
			};

            // Both keys are one 8-byte column, so lKeyLen is 8 + 2 = 10. Only the second index, on
            // ClaimEIt, is primary and unique.
            CLAIMEIT_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {
					szTableName = "CLAIMEIT",
					siIdxId =  1,
					szName =  "CLAIMEIT_CLAIMEOB",
					siPrimary =  0,
					siUnique =  0,
					siFldsInKey =  1,
					lKeyLen =  10,
					siColIdxId = new short[] {
						2,
					},
				},
				new stHdrOO4Oindex() {
					szTableName = "CLAIMEIT",
					siIdxId =  2,
					szName =  "CLAIMEIT_PRIMARY",
					siPrimary =  1,
					siUnique =  1,
					siFldsInKey =  1,
					lKeyLen =  10,
					siColIdxId = new short[] {
						1,
					},
				},
			};

            // siPrimaryIdx 1 is CLAIMEIT_PRIMARY's zero-based position in the list. lRecSize 70
            // equals AdjudicationDate's end, 68, plus two.
            CLAIMEIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMEIT",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = CLAIMEIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMEIT_idx
            };
        }
    }
}
