/*
 * Defines a five-column table keyed by a short first column followed by four 256-byte columns. The
 * constructor builds the columns, the one primary index and the header in that order, and
 * GetTableDefn returns the header.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Odbc;

namespace DbUpgradeUtils.dbCheck711
{
    public class CASEFORM
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CASEFORM_col { set; get; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CASEFORM_idx { set; get; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CASEFORM_tab { set; get; }
        /// <summary>
        /// Returns the header built by the constructor.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CASEFORM_tab;
        }
        public CASEFORM()
        {
            // CaseType has a 7-byte slot (0–7), so the following offsets are 9, 267, 525 and 783.
            // The last column ends at 1039.
            CASEFORM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "CaseType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "TimeOutForm", siType = 1, lPrec = 255, lBegPos = 9, lEndPos = 265, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "TimeOutQuestion", siType = 1, lPrec = 255, lBegPos = 267, lEndPos = 523, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "DOSForm", siType = 1, lPrec = 255, lBegPos = 525, lEndPos = 781, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "DOSQuestion", siType = 1, lPrec = 255, lBegPos = 783, lEndPos = 1039, lMaxLen = 256}
            };
            // lKeyLen 9 is CaseType's 7 bytes plus the two-byte gap.
            CASEFORM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "CASEFORM", siIdxId = 1, szName = "CASEFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new Int16[]{1}}
            };
            // lRecSize is 1039 + 2 = 1041.
            CASEFORM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CASEFORM",
                siNumCol = 5,
                lRecSize = 1041,
                lBufSize = 1050,
                pColumn = CASEFORM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CASEFORM_idx
            };
        }
    }
}
