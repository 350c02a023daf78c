/*
 * Builds a fixed description of the CLAIM table: nineteen column layouts, six indexes and a header
 * that ties them together. The constructor fills the column list, then the index list, then the
 * header, which keeps references to both lists, so GetTableDefn gives one object from which every
 * column and index can be reached. Column positions are byte offsets in a 749-byte record, and
 * indexes name their key columns by siColId, not by list position.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class CLAIM
    {

        public List<stHdrOO4Ocol> CLAIM_col { get; set; }
        public List<stHdrOO4Oindex> CLAIM_idx { get; set; }
        /// <summary>
        /// Built last in the constructor. Its pColumn and pIndex are the same list objects as
        /// CLAIM_col and CLAIM_idx, so edits to those lists show here. Assigning new lists to those
        /// properties later does not.
        /// </summary>
        public stHdrOO4Otbl CLAIM_tab { get; set; }


        /// <summary>
        /// Returns the stored header itself, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIM_tab;
        }

        public CLAIM()
        {
            // For each column, lMaxLen is lEndPos minus lBegPos, and the next column starts two
            // bytes later. Columns of siType 2 and 12 are 8 bytes whatever lPrec is; siType 1 and
            // 96 take lPrec plus one, so ControlNumber's 50 gives 51 and Doctor's 10 gives 11.
            CLAIM_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {
					siColId =  1,
					szName =  "Type",
					siType =  2,
					lPrec =  5,
					lBegPos =  0,
					lEndPos =  8,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  2,
					szName =  "Id",
					siType =  2,
					lPrec =  10,
					lBegPos =  10,
					lEndPos =  18,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  3,
					szName =  "InsNumber",
					siType =  2,
					lPrec =  5,
					lBegPos =  20,
					lEndPos =  28,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  4,
					szName =  "Patient",
					siType =  2,
					lPrec =  10,
					lBegPos =  30,
					lEndPos =  38,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  5,
					szName =  "Status",
					siType =  2,
					lPrec =  5,
					lBegPos =  40,
					lEndPos =  48,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  6,
					szName =  "Date",
					siType =  12,
					lPrec =  1,
					lBegPos =  50,
					lEndPos =  58,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  7,
					szName =  "FormType",
					siType =  2,
					lPrec =  10,
					lBegPos =  60,
					lEndPos =  68,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  8,
					szName =  "Insurance",
					siType =  96,
					lPrec =  6,
					lBegPos =  70,
					lEndPos =  77,
					lMaxLen =  7
				},
				new stHdrOO4Ocol() {
					siColId =  9,
					szName =  "Doctor",
					siType =  96,
					lPrec =  10,
					lBegPos =  79,
					lEndPos =  90,
					lMaxLen =  11
				},
				new stHdrOO4Ocol() {
					siColId =  10,
					szName =  "HeldType",
					siType =  2,
					lPrec =  5,
					lBegPos =  92,
					lEndPos =  100,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  11,
					szName =  "BUFFER",
					siType =  112,
					lPrec =  1,
					lBegPos =  102,
					lEndPos =  586,
					lMaxLen =  484
				},
				new stHdrOO4Ocol() {
					siColId =  12,
					szName =  "Practice",
					siType =  2,
					lPrec =  5,
					lBegPos =  588,
					lEndPos =  596,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  13,
					szName =  "ControlNumber",
					siType =  1,
					lPrec =  50,
					lBegPos =  598,
					lEndPos =  649,
					lMaxLen =  51
				},
				new stHdrOO4Ocol() {
					siColId =  14,
					szName =  "IsVoid",
					siType =  2,
					lPrec =  5,
					lBegPos =  651,
					lEndPos =  659,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  15,
					szName =  "SubmitterClmId",
					siType =  1,
					lPrec =  38,
					lBegPos =  661,
					lEndPos =  700,
					lMaxLen =  39
				},
				new stHdrOO4Ocol() {
					siColId =  16,
					szName =  "EDI",
					siType =  1,
					lPrec =  15,
					lBegPos =  702,
					lEndPos =  718,
					lMaxLen =  16
				},
				new stHdrOO4Ocol() {
					siColId =  17,
					szName =  "Claim",
					siType =  2,
					lPrec =  10,
					lBegPos =  720,
					lEndPos =  728,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  18,
					szName =  "EDIStatus",
					siType =  2,
					lPrec =  5,
					lBegPos =  730,
					lEndPos =  738,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  19,
					szName =  "Facility",
					siType =  96,
					lPrec =  6,
					lBegPos =  740,
					lEndPos =  747,
					lMaxLen =  7
				},
			};

            // siColIdxId lists the key columns by siColId, and siFldsInKey is that array's length.
            // lKeyLen sums each key column's lMaxLen plus two: CLAIM_FORMINS on FormType (8) and
            // Insurance (7) gives 10 + 9 = 19, and CLAIM_SUBMITTERCLMID gives 39 + 2 = 41.
            CLAIM_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {
					// Only CLAIM_PRIMARY, keyed on Type, Id and InsNumber, sets siPrimary and
					// siUnique.
					szTableName = "CLAIM",
					siIdxId =  1,
					szName =  "CLAIM_DATEKEY",
					siPrimary =  0,
					siUnique =  0,
					siFldsInKey =  1,
					lKeyLen =  10,
					siColIdxId = new short[] {
						6,
					},
				},
				new stHdrOO4Oindex() {
					szTableName = "CLAIM",
					siIdxId =  2,
					szName =  "CLAIM_FORMINS",
					siPrimary =  0,
					siUnique =  0,
					siFldsInKey =  2,
					lKeyLen =  19,
					siColIdxId = new short[] {
						7,		8,
					},
				},
				new stHdrOO4Oindex() {
					szTableName = "CLAIM",
					siIdxId =  3,
					szName =  "CLAIM_FORMPRAC",
					siPrimary =  0,
					siUnique =  0,
					siFldsInKey =  2,
					lKeyLen =  20,
					siColIdxId = new short[] {
						7,		12,
					},
				},
				new stHdrOO4Oindex() {
					szTableName = "CLAIM",
					siIdxId =  4,
					szName =  "CLAIM_PATIENTKEY",
					siPrimary =  0,
					siUnique =  0,
					siFldsInKey =  1,
					lKeyLen =  10,
					siColIdxId = new short[] {
						4,
					},
				},
				new stHdrOO4Oindex() {
					szTableName = "CLAIM",
					siIdxId =  5,
					szName =  "CLAIM_PRIMARY",
					siPrimary =  1,
					siUnique =  1,
					siFldsInKey =  3,
					lKeyLen =  30,
					siColIdxId = new short[] {
						1,		2,		3,
					},
				},
				new stHdrOO4Oindex() {
					szTableName = "CLAIM",
					siIdxId =  6,
					szName =  "CLAIM_SUBMITTERCLMID",
					siPrimary =  0,
					siUnique =  0,
					siFldsInKey =  1,
					lKeyLen =  41,
					siColIdxId = new short[] {
						15,
					},
				},
			};

            // Must come after both lists because it stores them; built earlier, it would hold
            // nulls. siNumCol 19 and siNumIdx 6 are set by hand and must change with the lists.
            // lRecSize 749 is Facility's end, 747, plus two. siPrimaryIdx 4 is the zero-based list
            // position of CLAIM_PRIMARY, whose siIdxId is 5.
            CLAIM_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIM",
                siNumCol = 19,
                lRecSize = 749,
                lBufSize = 830,
                pColumn = CLAIM_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = CLAIM_idx
            };
        }
    }
}
