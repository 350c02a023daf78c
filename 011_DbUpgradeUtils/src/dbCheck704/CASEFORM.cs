/*
 * Builds a fixed description of the CASEFORM table: five columns with byte positions, one primary
 * index, and a table descriptor that refers to both lists and is returned by GetTableDefn. The
 * constructor is the only place these values are set, and the lists must exist before the
 * descriptor takes them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CASEFORM
    {
        public List<stHdrOO4Ocol> CASEFORM_col { get; set; }
        public List<stHdrOO4Oindex> CASEFORM_idx { get; set; }
        public stHdrOO4Otbl CASEFORM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => CASEFORM_tab;

        public CASEFORM()
        {
            CASEFORM_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol {
                // Columns are laid out back to back with a two-byte gap, and lEndPos is lBegPos
                // plus lMaxLen: TimeOutForm starts at 7 + 2 = 9 and ends at 9 + 256 = 265.
                siColId = 1, szName = "CaseType", siType = 96, lPrec = 6,
                lBegPos = 0, lEndPos = 7, lMaxLen = 7
            },
            new stHdrOO4Ocol {
                siColId = 2, szName = "TimeOutForm", siType = 1, lPrec = 255,
                lBegPos = 9, lEndPos = 265, lMaxLen = 256
            },
            new stHdrOO4Ocol {
                siColId = 3, szName = "TimeOutQuestion", siType = 1, lPrec = 255,
                lBegPos = 267, lEndPos = 523, lMaxLen = 256
            },
            new stHdrOO4Ocol {
                siColId = 4, szName = "DOSForm", siType = 1, lPrec = 255,
                lBegPos = 525, lEndPos = 781, lMaxLen = 256
            },
            new stHdrOO4Ocol {
                siColId = 5, szName = "DOSQuestion", siType = 1, lPrec = 255,
                lBegPos = 783, lEndPos = 1039, lMaxLen = 256
            }};

            CASEFORM_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                // lKeyLen 9 is CaseType's lMaxLen 7 plus the same 2 bytes, and siColIdxId lists
                // siColId values.
                szTableName = "CASEFORM", siIdxId = 1, szName = "CASEFORM_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9,
                siColIdxId = new short[] {1}
                }};

            CASEFORM_tab = new stHdrOO4Otbl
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
