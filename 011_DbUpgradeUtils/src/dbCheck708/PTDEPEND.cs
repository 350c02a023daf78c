/*
 * Builds, from literals in the constructor, an in-memory description of the PTDEPEND table: 21
 * column records, two index records and a table record that holds both lists. Nothing is read from
 * a database; constructing an instance fills all three properties, and GetTableDefn then returns
 * the table record. The table record's counts, sizes and primary index position are typed by hand,
 * so they stay consistent only if they are edited along with the lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTDEPEND
    {
        public List<stHdrOO4Ocol> PTDEPEND_col { get; set; }  // columns of PTDEPEND
        public List<stHdrOO4Oindex> PTDEPEND_idx { get; set; }  // indexes of PTDEPEND
        public stHdrOO4Otbl PTDEPEND_tab { get; set; }  // tables of PTDEPEND

        /// <summary>
        /// Returns the stored record rather than building a new one, so callers get whatever was
        /// last assigned to PTDEPEND_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTDEPEND_tab;
        }
        public PTDEPEND()  // constructor
        {
            // Columns are packed in siColId order: each lBegPos is the previous lEndPos plus 2,
            // and lMaxLen is lEndPos minus lBegPos (Number runs from 20 to 36, so it is 16 long).
            // Type 1 and type 96 columns are one longer than lPrec (CardVerNo has lPrec 2 and
            // length 3), while type 2 and type 12 columns take 8. Resizing a column shifts every
            // later position and lRecSize.
            PTDEPEND_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1, szName =  "PolicyId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName =  "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3, szName =  "Number", siType = 96, lPrec = 15, lBegPos = 20, lEndPos = 36, lMaxLen = 16},
                new stHdrOO4Ocol{siColId = 4, szName =  "IsCovered", siType = 2, lPrec = 5, lBegPos = 38, lEndPos = 46, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5, szName =  "Relation", siType = 2, lPrec = 5, lBegPos = 48, lEndPos = 56, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 6, szName =  "HasPatientLimit", siType = 2, lPrec = 5, lBegPos = 58, lEndPos = 66, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 7, szName =  "PatientLimit", siType = 2, lPrec = 0, lBegPos = 68, lEndPos = 76, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 8, szName =  "PatientDeduct", siType = 2, lPrec = 0, lBegPos = 78, lEndPos = 86, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 9, szName =  "LimitBalance", siType = 2, lPrec = 0, lBegPos = 88, lEndPos = 96, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 10, szName =  "DeductBalance", siType = 2, lPrec = 0, lBegPos = 98, lEndPos = 106, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 11, szName =  "Date", siType = 12, lPrec = 1, lBegPos = 108, lEndPos = 116, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 12, szName =  "Time", siType = 2, lPrec = 10, lBegPos = 118, lEndPos = 126, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 13, szName =  "User", siType = 2, lPrec = 10, lBegPos = 128, lEndPos = 136, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 14, szName =  "StationId", siType = 2, lPrec = 10, lBegPos = 138, lEndPos = 146, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 15, szName =  "Deleted", siType = 2, lPrec = 5, lBegPos = 148, lEndPos = 156, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 16, szName =  "BillOrder", siType = 2, lPrec = 5, lBegPos = 158, lEndPos = 166, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 17, szName =  "VisitBalance", siType = 2, lPrec = 5, lBegPos = 168, lEndPos = 176, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 18, szName =  "MedicaidCoPay", siType = 2, lPrec = 5, lBegPos = 178, lEndPos = 186, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 19, szName =  "StartDate", siType = 12, lPrec = 1, lBegPos = 188, lEndPos = 196, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 20, szName =  "EndDate", siType = 12, lPrec = 1, lBegPos = 198, lEndPos = 206, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 21, szName =  "CardVerNo", siType = 1, lPrec = 2, lBegPos = 208, lEndPos = 211, lMaxLen = 3},
            };
            System.Collections.Generic.List<stHdrOO4Oindex> chkIdxs = new System.Collections.Generic.List<stHdrOO4Oindex>();
            // siColIdxId holds siColId numbers, not list offsets: {2} is Patient, and {1, 2} is
            // PolicyId then Patient. lKeyLen is 10 per key field, and siFldsInKey equals the array
            // length.
            chkIdxs.Add(new stHdrOO4Oindex { szTableName = "PTDEPEND", siIdxId = 1, szName = "PTDEPEND_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            chkIdxs.Add(new stHdrOO4Oindex { szTableName = "PTDEPEND", siIdxId = 2, szName = "PTDEPEND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            PTDEPEND_idx = chkIdxs;
            // Built last because it takes the two lists assigned above, which are null until then.
            // lRecSize 213 is the last lEndPos, 211, plus 2. siPrimaryIdx 1 is the zero-based list
            // position of PTDEPEND_PRIMARY, not its siIdxId of 2.
            PTDEPEND_tab = new stHdrOO4Otbl { szTableName = "PTDEPEND", siNumCol = 21, lRecSize = 213, lBufSize = 322, pColumn = PTDEPEND_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTDEPEND_idx };
        }
    }
}
