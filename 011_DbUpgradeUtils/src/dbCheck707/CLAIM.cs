/*
 * Builds the fixed layout of the CLAIM table in the constructor. It creates nineteen column
 * descriptors, each giving a column's id, name, type code, precision and byte span within a
 * record. It then creates seven index descriptors that name their key columns by column id, and
 * one table descriptor that links both lists with counts and sizes. Every value is a literal, so
 * the layout only changes by editing this file. GetTableDefn hands out the table descriptor after
 * the constructor has run.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Each instance builds its own lists and descriptor, so assigning through the public setters
    /// of one instance leaves another instance unchanged.
    /// </summary>
    public class CLAIM
    {
        /// <summary>
        /// Index descriptors name key columns by the siColId values here (for example 6 is Date),
        /// so renumbering a column means updating every siColIdxId array that lists it.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIM_col { get; set; }

        /// <summary>
        /// siPrimaryIdx in the table descriptor is a position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIM_idx { get; set; }

        /// <summary>
        /// Assigned last in the constructor.
        /// </summary>
        public stHdrOO4Otbl CLAIM_tab { get; set; }

        /// <summary>
        /// Returns whatever CLAIM_tab holds now, so a later assignment through the public setter
        /// changes what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIM_tab;
        }
        public CLAIM()
        {
            // Each column's lMaxLen equals lEndPos minus lBegPos, and the next column begins two
            // bytes after the previous lEndPos. For example, Type spans 0 to 8 (length 8) and Id
            // starts at 10. Widening one column means shifting every later lBegPos and lEndPos,
            // lRecSize, and the lKeyLen of any index that uses it. BUFFER is the widest column,
            // 484 bytes from 102 to 586.
            CLAIM_col = new List<stHdrOO4Ocol>
            {
                // column 1: Type
                new stHdrOO4Ocol { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 

                // column 2: Id
                new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 

                // column 3: InsNumber
                new stHdrOO4Ocol { siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 

                // column 4: Patient
                new stHdrOO4Ocol { siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 

                // column 5: Status
                new stHdrOO4Ocol { siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, 

                // column 6: Date
                new stHdrOO4Ocol { siColId = 6, szName = "Date", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, 

                // column 7: FormType
                new stHdrOO4Ocol { siColId = 7, szName = "FormType", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }, 

                // column 8: Insurance
                new stHdrOO4Ocol { siColId = 8, szName = "Insurance", siType = 96, lPrec = 6, lBegPos = 70, lEndPos = 77, lMaxLen = 7 }, 

                // column 9: Doctor
                new stHdrOO4Ocol { siColId = 9, szName = "Doctor", siType = 96, lPrec = 10, lBegPos = 79, lEndPos = 90, lMaxLen = 11 }, 

                // column 10: HeldType
                new stHdrOO4Ocol { siColId = 10, szName = "HeldType", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 }, 

                // column 11: BUFFER
                new stHdrOO4Ocol { siColId = 11, szName = "BUFFER", siType = 112, lPrec = 1, lBegPos = 102, lEndPos = 586, lMaxLen = 484 }, 

                // column 12: Practice
                new stHdrOO4Ocol { siColId = 12, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 588, lEndPos = 596, lMaxLen = 8 }, 

                // column 13: ControlNumber
                new stHdrOO4Ocol { siColId = 13, szName = "ControlNumber", siType = 1, lPrec = 50, lBegPos = 598, lEndPos = 649, lMaxLen = 51 }, 

                // column 14: IsVoid
                new stHdrOO4Ocol { siColId = 14, szName = "IsVoid", siType = 2, lPrec = 5, lBegPos = 651, lEndPos = 659, lMaxLen = 8 }, 

                // column 15: SubmitterClmId
                new stHdrOO4Ocol { siColId = 15, szName = "SubmitterClmId", siType = 1, lPrec = 38, lBegPos = 661, lEndPos = 700, lMaxLen = 39 }, 

                // column 16: EDI
                new stHdrOO4Ocol { siColId = 16, szName = "EDI", siType = 1, lPrec = 15, lBegPos = 702, lEndPos = 718, lMaxLen = 16 }, 

                // column 17: Claim
                new stHdrOO4Ocol { siColId = 17, szName = "Claim", siType = 2, lPrec = 10, lBegPos = 720, lEndPos = 728, lMaxLen = 8 }, 

                // column 18: EDIStatus
                new stHdrOO4Ocol { siColId = 18, szName = "EDIStatus", siType = 2, lPrec = 5, lBegPos = 730, lEndPos = 738, lMaxLen = 8 }, 

                // column 19: Facility
                new stHdrOO4Ocol { siColId = 19, szName = "Facility", siType = 96, lPrec = 6, lBegPos = 740, lEndPos = 747, lMaxLen = 7 }
            };
            // Each lKeyLen matches the sum of lMaxLen plus 2 over its key columns. For example,
            // CLAIM_FORMINS uses FormType (8) and Insurance (7), giving 10 + 9 = 19, and
            // CLAIM_PRIMARY uses three 8-byte columns for 30. siFldsInKey equals the length of
            // each siColIdxId array. The seventh entry is unique yet has no key columns, lKeyLen 0
            // and an empty array, so a loop over its siColIdxId runs zero times.
            CLAIM_idx = new List<stHdrOO4Oindex>
            {
                // index 1: CLAIM_DATEKEY
                new stHdrOO4Oindex {
                    // Every entry repeats the owning table name. CLAIM_PRIMARY is the only entry
                    // with siPrimary set, and the seventh entry is the only other one with
                    // siUnique set.
                    szTableName = "CLAIM",
                    siIdxId = 1,
                    szName = "CLAIM_DATEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[1] { 6 }},

                // index 2: CLAIM_FORMINS
                new stHdrOO4Oindex {
                    szTableName = "CLAIM",
                    siIdxId = 2,
                    szName = "CLAIM_FORMINS",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[2] { 7, 8 }},

                // index 3: CLAIM_FORMPRAC
                new stHdrOO4Oindex {
                    szTableName = "CLAIM",
                    siIdxId = 3,
                    szName = "CLAIM_FORMPRAC",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[2] { 7, 12 }},

                // index 4: CLAIM_PATIENTKEY
                new stHdrOO4Oindex {
                    szTableName = "CLAIM",
                    siIdxId = 4,
                    szName = "CLAIM_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[1] { 4 }},

                // index 5: CLAIM_PRIMARY
                new stHdrOO4Oindex {
                    szTableName = "CLAIM",
                    siIdxId = 5,
                    szName = "CLAIM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[3] { 1, 2, 3 }},

                // index 6: CLAIM_SUBMITTERCLMID
                new stHdrOO4Oindex {
                    szTableName = "CLAIM",
                    siIdxId = 6,
                    szName = "CLAIM_SUBMITTERCLMID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 41,
                    siColIdxId = new short[1] { 15 }},

                // index 7: SYS_IL0000035049C00011$$
                new stHdrOO4Oindex {
                    szTableName = "CLAIM",
                    siIdxId = 7,
                    szName = "SYS_IL0000035049C00011$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[0] }
            };

            // Built last because it reads CLAIM_col and CLAIM_idx, which would still be null if
            // this ran first. siNumCol 19 and siNumIdx 7 match the list counts. lRecSize 749 is
            // Facility's end, 747, plus 2. siPrimaryIdx 4 is the zero-based position of
            // CLAIM_PRIMARY, whose siIdxId is 5.
            CLAIM_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIM",
                siNumCol = 19,
                lRecSize = 749,
                lBufSize = 830,
                pColumn = CLAIM_col,
                siNumIdx = 7,
                siPrimaryIdx = 4,
                pIndex = CLAIM_idx
            };
        }
    }
}
