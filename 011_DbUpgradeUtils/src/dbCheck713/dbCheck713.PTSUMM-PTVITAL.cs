/*
 * Six table definitions (PTSUMM, PTSUMMH, PTSURG, PTTYPES, PTTYPHIS and PTVITAL) are built from
 * the shared dbCheckShared structures. Each class follows one pattern: field initializers fill a
 * column list and an index list, then the constructor wraps both in one stHdrOO4Otbl, along with
 * literal counts and sizes, and GetTableDefn returns it. Columns sit back to back: lEndPos is
 * lBegPos plus lMaxLen, and the next column starts two positions later, giving a slot width of
 * lMaxLen plus two. lRecSize is the last lEndPos plus two, and each lKeyLen equals the summed slot
 * widths of its key columns. Nothing is computed, so editing a column or index means updating
 * every dependent number by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Nine columns with two indexes: a non-unique one on column 1 and a unique primary one on
    /// columns 1 and 2.
    /// </summary>
    public class PTSUMM
    {
        /// <summary>
        /// Worked layout: Patient spans 0..8, SummCode starts at 8 + 2 = 10 and ends at 10 + 7 =
        /// 17, and Value1 starts at 19. Every siType 2 column has lMaxLen 8. The siType 1 and 96
        /// columns use lPrec plus one, so OverrideNote with lPrec 4000 gets lMaxLen 4001 and spans
        /// 161..4162.
        /// </summary>
        public List<stHdrOO4Ocol> PTSUMM_col { get; set; } = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "SummCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 3, szName = "Value1", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
            new stHdrOO4Ocol() { siColId = 4, szName = "Value2", siType = 1, lPrec = 30, lBegPos = 52, lEndPos = 83, lMaxLen = 31 },
            new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 6, szName = "Value1Override", siType = 1, lPrec = 30, lBegPos = 95, lEndPos = 126, lMaxLen = 31 },
            new stHdrOO4Ocol() { siColId = 7, szName = "Value2Override", siType = 1, lPrec = 30, lBegPos = 128, lEndPos = 159, lMaxLen = 31 },
            new stHdrOO4Ocol() { siColId = 8, szName = "OverrideNote", siType = 1, lPrec = 4000, lBegPos = 161, lEndPos = 4162, lMaxLen = 4001 },
            new stHdrOO4Ocol() { siColId = 9, szName = "OverrideAudit", siType = 2, lPrec = 10, lBegPos = 4164, lEndPos = 4172, lMaxLen = 8 },
        };
        /// <summary>
        /// siColIdxId holds siColId values, not positions in PTSUMM_col, and siFldsInKey matches
        /// the array length. lKeyLen sums slot widths: Patient alone gives 10, and Patient (10)
        /// plus SummCode (7 + 2 = 9) gives 19.
        /// </summary>
        public List<stHdrOO4Oindex> PTSUMM_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex()
            {
                // Column 1 is also the leading column of PTSUMM_PRIMARY, but this index is flagged
                // siPrimary 0 and siUnique 0.
                szTableName = "PTSUMM",
                siIdxId = 1,
                szName = "PTSUMM_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    1,
                },
            },
            new stHdrOO4Oindex()
            {
                szTableName = "PTSUMM",
                siIdxId = 2,
                szName = "PTSUMM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] {
                    1, 2
                },
            },
        };
        /// <summary>
        /// Set by the constructor, but the setter is public, so a caller that replaces it changes
        /// what GetTableDefn returns.
        /// </summary>
        public stHdrOO4Otbl PTSUMM_tab { get; set; }

        /// <summary>
        /// Field initializers run before this body, so PTSUMM_col and PTSUMM_idx are already filled
        /// when they are placed into the table.
        /// </summary>
        public PTSUMM()
        {
            // siPrimaryIdx is the 0-based position of PTSUMM_PRIMARY in PTSUMM_idx (second entry),
            // not its siIdxId of 2. lRecSize 4174 is OverrideAudit's lEndPos 4172 plus two.
            // lBufSize 4194 is a separate literal, 20 higher.
            PTSUMM_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTSUMM",
                siNumCol = 9,
                lRecSize = 4174,
                lBufSize = 4194,
                pColumn = PTSUMM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSUMM_idx
            };
        }

        /// <summary>
        /// Nothing is recalculated here, so the result is only as correct as the literal counts and
        /// sizes above.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTSUMM_tab; }
    }

    /// <summary>
    /// Holds the PTSUMM columns behind a new leading PtSummH column, which alone forms the primary
    /// key, so Patient becomes siColId 2.
    /// </summary>
    public class PTSUMMH
    {
        /// <summary>
        /// The added 10-wide PtSummH slot moves every later column 10 positions past its PTSUMM
        /// place, e.g. Patient 10..18 and OverrideAudit 4174..4182.
        /// </summary>
        public List<stHdrOO4Ocol> PTSUMMH_col { get; set; } = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "PtSummH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "SummCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 4, szName = "Value1", siType = 1, lPrec = 30, lBegPos = 29, lEndPos = 60, lMaxLen = 31 },
            new stHdrOO4Ocol() { siColId = 5, szName = "Value2", siType = 1, lPrec = 30, lBegPos = 62, lEndPos = 93, lMaxLen = 31 },
            new stHdrOO4Ocol() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 7, szName = "Value1Override", siType = 1, lPrec = 30, lBegPos = 105, lEndPos = 136, lMaxLen = 31 },
            new stHdrOO4Ocol() { siColId = 8, szName = "Value2Override", siType = 1, lPrec = 30, lBegPos = 138, lEndPos = 169, lMaxLen = 31 },
            new stHdrOO4Ocol() { siColId = 9, szName = "OverrideNote", siType = 1, lPrec = 4000, lBegPos = 171, lEndPos = 4172, lMaxLen = 4001 },
            new stHdrOO4Ocol() { siColId = 10, szName = "OverrideAudit", siType = 2, lPrec = 10, lBegPos = 4174, lEndPos = 4182, lMaxLen = 8 },
        };
        /// <summary>
        /// The patient index points at siColId 2 because Patient moved. The primary key is PtSummH
        /// alone, so both indexes have lKeyLen 10.
        /// </summary>
        public List<stHdrOO4Oindex> PTSUMMH_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex() 
            {
                szTableName = "PTSUMMH",
                siIdxId = 1,
                szName = "PTSUMMH_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    2
                },
            },
            new stHdrOO4Oindex()
            {
                szTableName = "PTSUMMH",
                siIdxId = 2,
                szName = "PTSUMMH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    1
                },
            },
        };
        public stHdrOO4Otbl PTSUMMH_tab { get; set; }

        public PTSUMMH()
        {
            // siNumCol 10 and siNumIdx 2 match the list counts. lRecSize 4184 is 4182 plus two,
            // and lBufSize is 26 higher.
            PTSUMMH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTSUMMH",
                siNumCol = 10,
                lRecSize = 4184,
                lBufSize = 4210,
                pColumn = PTSUMMH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSUMMH_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() { return PTSUMMH_tab; }
    }

    /// <summary>
    /// All twenty columns are siType 2 or 12 with lMaxLen 8, so every slot is 10 wide and column n
    /// starts at (n − 1) × 10. For example, IsPediatric (n = 20) starts at 190 and ends at 198.
    /// </summary>
    public class PTSURG
    {
        /// <summary>
        /// lPrec varies among siType 2 columns (10, 5 and 0 for BMI), while lMaxLen stays 8 for all
        /// of them.
        /// </summary>
        public List<stHdrOO4Ocol> PTSURG_col { get; set; } = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "PtSurg", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "HeightType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "Height", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "HeightADate", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 6, szName = "HeightAUser", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 7, szName = "Height2", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 8, szName = "Height2ADate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 9, szName = "Height2AUser", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 10, szName = "WeightType", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 11, szName = "Weight", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 12, szName = "WeightADate", siType = 12, lPrec = 1, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 13, szName = "WeightAUser", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 14, szName = "BMI", siType = 2, lPrec = 0, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 16, szName = "ApprovalUser", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 17, szName = "ApprovalDate", siType = 12, lPrec = 1, lBegPos = 160, lEndPos = 168, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 18, szName = "WasteApprovalUser", siType = 2, lPrec = 10, lBegPos = 170, lEndPos = 178, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 19, szName = "WasteApprovalDate", siType = 12, lPrec = 1, lBegPos = 180, lEndPos = 188, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 20, szName = "IsPediatric", siType = 2, lPrec = 5, lBegPos = 190, lEndPos = 198, lMaxLen = 8 },
        };
        /// <summary>
        /// PTSURG_APPTKEY covers Appointment (siColId 2) and is not unique. PTSURG_PRIMARY is
        /// PtSurg alone, so each key is one 10-wide slot.
        /// </summary>
        public List<stHdrOO4Oindex> PTSURG_idx { get; set; } = new List<stHdrOO4Oindex>() 
        {
            new stHdrOO4Oindex()
            {
                szTableName = "PTSURG",
                siIdxId = 1,
                szName = "PTSURG_APPTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    2
                },
            },
            new stHdrOO4Oindex()
            {
                szTableName = "PTSURG",
                siIdxId = 2,
                szName = "PTSURG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    1
                },
            },
        };
        public stHdrOO4Otbl PTSURG_tab { get; set; }

        public PTSURG()
        {
            // lRecSize 200 follows from 20 slots of 10, and lBufSize 314 is a separate literal.
            // siPrimaryIdx 1 selects the second list entry, PTSURG_PRIMARY.
            PTSURG_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTSURG",
                siNumCol = 20,
                lRecSize = 200,
                lBufSize = 314,
                pColumn = PTSURG_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSURG_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() { return PTSURG_tab; }
    }

    /// <summary>
    /// The only table here with a single index, which is also the primary one.
    /// </summary>
    public class PTTYPES
    {
        /// <summary>
        /// Layout: Patient 0..8, PatType 10..17 (lMaxLen 7), Deleted 19..27 and Audit 29..37, which
        /// gives lRecSize 39.
        /// </summary>
        public List<stHdrOO4Ocol> PTTYPES_col { get; set; } = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
        };
        /// <summary>
        /// A composite key on Patient and PatType. lKeyLen 19 is their slot widths, 10 + 9.
        /// </summary>
        public List<stHdrOO4Oindex> PTTYPES_idx { get; set; } = new List<stHdrOO4Oindex>() 
        {
            new stHdrOO4Oindex()
            {
                szTableName = "PTTYPES",
                siIdxId = 1,
                szName = "PTTYPES_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] {
                    1, 2
                },
            },
        };
        public stHdrOO4Otbl PTTYPES_tab { get; set; }

        public PTTYPES()
        {
            // siPrimaryIdx 0 works only while PTTYPES_PRIMARY is first in PTTYPES_idx; adding an
            // index ahead of it means changing this and siNumIdx together. lBufSize 50 is 11 above
            // lRecSize.
            PTTYPES_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTTYPES",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = PTTYPES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTTYPES_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() { return PTTYPES_tab; }
    }

    /// <summary>
    /// Extends the PTTYPES layout with a leading Id column that alone forms the primary key.
    /// Patient and PatType move into a second, non-unique index.
    /// </summary>
    public class PTTYPHIS
    {
        /// <summary>
        /// The 10-wide Id slot shifts every PTTYPES column 10 positions later, ending with Audit at
        /// 39..47.
        /// </summary>
        public List<stHdrOO4Ocol> PTTYPHIS_col { get; set; } = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
        };
        /// <summary>
        /// The primary index is listed first here, so siPrimaryIdx is 0 although siNumIdx is 2.
        /// PTTYPHIS_PTTYPE uses siColId 2 and 3, with lKeyLen 10 + 9 = 19.
        /// </summary>
        public List<stHdrOO4Oindex> PTTYPHIS_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex() 
            {
                szTableName = "PTTYPHIS",
                siIdxId = 1,
                szName = "PTTYPHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    1
                },
            },
            new stHdrOO4Oindex()
            {
                szTableName = "PTTYPHIS",
                siIdxId = 2,
                szName = "PTTYPHIS_PTTYPE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] {
                    2, 3
                },
            },
        };
        public stHdrOO4Otbl PTTYPHIS_tab { get; set; }

        public PTTYPHIS()
        {
            // lRecSize 49 is Audit's lEndPos 47 plus two, and lBufSize 66 is 17 above it.
            PTTYPHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTTYPHIS",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = PTTYPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTTYPHIS_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() { return PTTYPHIS_tab; }
    }

    /// <summary>
    /// The siType 96 columns come in two widths: Error and Artifact have lPrec 7 and lMaxLen 8,
    /// while VitMon has lPrec 6 and lMaxLen 7.
    /// </summary>
    public class PTVITAL
    {
        /// <summary>
        /// Columns 1 to 14 each use a 10-wide slot, with Audit ending at 138. VitMon spans
        /// 140..147, so Deleted starts at 149 rather than 150, and lRecSize becomes 157 + 2 = 159.
        /// </summary>
        public List<stHdrOO4Ocol> PTVITAL_col { get; set; } = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "EntryMode", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "Error", siType = 96, lPrec = 7, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 6, szName = "Artifact", siType = 96, lPrec = 7, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 7, szName = "HeartRate", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 8, szName = "Temperature", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 9, szName = "RespRate", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 10, szName = "SystolicBP", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 11, szName = "DiastolicBP", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 12, szName = "SpO2", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 13, szName = "ECO2", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 15, szName = "VitMon", siType = 96, lPrec = 6, lBegPos = 140, lEndPos = 147, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 16, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8 },
        };
        /// <summary>
        /// The first index pairs Appointment (siColId 2) with EntryTime (siColId 4), skipping
        /// column 3. Its lKeyLen of 20 is two 10-wide slots.
        /// </summary>
        public List<stHdrOO4Oindex> PTVITAL_idx { get; set; } = new List<stHdrOO4Oindex>() 
        {
            new stHdrOO4Oindex()
            {
                szTableName = "PTVITAL",
                siIdxId = 1,
                szName = "PTVITAL_APPTENTRYTIMEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] {
                    2, 4
                },
            },
            new stHdrOO4Oindex()
            {
                szTableName = "PTVITAL",
                siIdxId = 2,
                szName = "PTVITAL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    1
                },
            },
        };
        public stHdrOO4Otbl PTVITAL_tab { get; set; }

        public PTVITAL()
        {
            // siPrimaryIdx 1 selects PTVITAL_PRIMARY, the second list entry. lBufSize 234 is 75
            // above lRecSize, and siNumCol 16 matches the column list.
            PTVITAL_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTVITAL",
                siNumCol = 16,
                lRecSize = 159,
                lBufSize = 234,
                pColumn = PTVITAL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTVITAL_idx
            };
        }

        /// <summary>
        /// Returns the definition stored by the constructor, unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTVITAL_tab; }
    }
}
