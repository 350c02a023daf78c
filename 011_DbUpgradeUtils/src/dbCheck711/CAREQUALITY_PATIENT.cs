/*
 * Holds the largest layout in this group: fourteen columns, most in 8-byte slots, plus two
 * 256-byte columns near the front. The constructor builds the column list, then a single-column
 * primary index, then the header that links both lists and restates their counts. GetTableDefn
 * returns that header object. Inserting or widening a column shifts every later lBegPos and
 * lEndPos, so the whole chain of offsets and the header's record size must be recomputed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Odbc;

namespace DbUpgradeUtils.dbCheck711
{
    public class CAREQUALITY_PATIENT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CAREQUALITY_PATIENT_col { set; get; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CAREQUALITY_PATIENT_idx { set; get; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CAREQUALITY_PATIENT_tab { set; get; }
        /// <summary>
        /// Returns the stored header, not a copy.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_PATIENT_tab;
        }
        public CAREQUALITY_PATIENT()
        {
            // Columns 1–2 sit at 0–18, and columns 3 and 4 take 256 bytes each at 20–276 and
            // 278–534. From LogId at 536 the 8-byte slots resume, ten apart, up to 626–634 for
            // column 14. A fifteenth column would start at 636 with siColId 15.
            CAREQUALITY_PATIENT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "RedoxPatientId", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "RedoxPatientIdType", siType = 1, lPrec = 255, lBegPos = 278, lEndPos = 534, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "LogId", siType = 2, lPrec = 10, lBegPos = 536, lEndPos = 544, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "CreatedDateTime", siType = 12, lPrec = 1, lBegPos = 546, lEndPos = 554, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 556, lEndPos = 564, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "DeletedDateTime", siType = 12, lPrec = 1, lBegPos = 566, lEndPos = 574, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 576, lEndPos = 584, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 10, szName = "LastPullDateTime", siType = 12, lPrec = 1, lBegPos = 586, lEndPos = 594, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 11, szName = "PullChangeDateTime", siType = 12, lPrec = 1, lBegPos = 596, lEndPos = 604, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 12, szName = "LastVisitPushDateTime", siType = 12, lPrec = 1, lBegPos = 606, lEndPos = 614, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 13, szName = "LastPatientPushDateTime", siType = 12, lPrec = 1, lBegPos = 616, lEndPos = 624, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 14, szName = "AxiumChangeDateTime", siType = 12, lPrec = 1, lBegPos = 626, lEndPos = 634, lMaxLen = 8}
            };
            // The key is Id only, with lKeyLen 8 + 2 = 10. Patient is an ordinary column here and
            // is not part of the key.
            CAREQUALITY_PATIENT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "CAREQUALITY_PATIENT", siIdxId = 1, szName = "CAREQUALITY_PATIENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[]{1}}
            };
            // siNumCol 14 equals the entry count, and lRecSize is 634 + 2 = 636. These must be
            // raised in step whenever a column is appended.
            CAREQUALITY_PATIENT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CAREQUALITY_PATIENT",
                siNumCol = 14,
                lRecSize = 636,
                lBufSize = 706,
                pColumn = CAREQUALITY_PATIENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CAREQUALITY_PATIENT_idx
            };
        }
    }
}
