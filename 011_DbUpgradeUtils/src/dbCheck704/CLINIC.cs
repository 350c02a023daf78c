/*
 * Builds the fixed description of the CLINIC record: sixteen columns, two indexes and a header
 * that shares both lists and is returned by GetTableDefn. Columns are laid out back to back, each
 * spanning lBegPos to lEndPos with lMaxLen equal to the difference and a two-byte gap before the
 * next, so inserting or resizing a column shifts every later offset and the record size. The
 * header is built last because its pColumn and pIndex reference the lists created above it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CLINIC
    {
        public List<stHdrOO4Ocol> CLINIC_col {get;set;}
        public List<stHdrOO4Oindex> CLINIC_idx {get;set;}
        public stHdrOO4Otbl CLINIC_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINIC_tab;
        }
        

        public CLINIC()
        {
            // Eight-byte columns advance the offset by 10 and seven-byte ones by 9; for example
            // Provider spans 113 to 124 (11 bytes), so Discipline starts at 126.
            this.CLINIC_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId = 1, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31},
new stHdrOO4Ocol(){siColId = 3, szName = "UseInstSch", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 4, szName = "Selectable", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 5, szName = "AutoCheckIn", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 6, szName = "CancelCharge", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 7, szName = "FailCharge", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 8, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 9, szName = "UseApptProvider", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 10, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 113, lEndPos = 124, lMaxLen = 11},
new stHdrOO4Ocol(){siColId = 11, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 126, lEndPos = 133, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 12, szName = "Custom1", siType = 96, lPrec = 6, lBegPos = 135, lEndPos = 142, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 13, szName = "Custom2", siType = 96, lPrec = 6, lBegPos = 144, lEndPos = 151, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 14, szName = "StartChkMethod", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 15, szName = "Import", siType = 96, lPrec = 10, lBegPos = 163, lEndPos = 174, lMaxLen = 11},
new stHdrOO4Ocol(){siColId = 16, szName = "StartChkTxConsent", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8}
            };
            
            List<stHdrOO4Oindex> erspSchema_stHdrOO4Oindex5 = new List<stHdrOO4Oindex>();
            // Non-unique index on column id 15, Import, whose lMaxLen 11 plus 2 gives lKeyLen 13;
            // it sits first in the list.
            erspSchema_stHdrOO4Oindex5.Add(new stHdrOO4Oindex() {szTableName = "CLINIC", siIdxId = 1, szName = "CLINIC_IMPORT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[]{15} });
            erspSchema_stHdrOO4Oindex5.Add(new stHdrOO4Oindex() {szTableName = "CLINIC", siIdxId = 2, szName = "CLINIC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} });
            this.CLINIC_idx = erspSchema_stHdrOO4Oindex5;
            // siPrimaryIdx 1 is the zero-based position of CLINIC_PRIMARY in the list, and
            // lRecSize 186 is StartChkTxConsent's lEndPos 184 plus 2.
            this.CLINIC_tab = new stHdrOO4Otbl() {szTableName = "CLINIC", siNumCol = 16, lRecSize = 186, lBufSize = 250, pColumn = this.CLINIC_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.CLINIC_idx};
        }
    }
}
