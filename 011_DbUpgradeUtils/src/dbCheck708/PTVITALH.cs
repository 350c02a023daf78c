/*
 * Builds a fixed, in-memory definition of the PTVITALH table in its constructor and hands it out
 * through GetTableDefn. The definition has 17 columns, 3 indexes and a table record that points at
 * both lists. The constructor fills the column list first, then the index list, then the table
 * record, so all three properties share the same list objects. Nothing here reads or writes a
 * database: every value is a literal.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTVITALH
    {
        /// <summary>
        /// Columns are listed in siColId order. Index entries refer to a column by its 1-based
        /// siColId, not by its position in this list.
        /// </summary>
        public List<stHdrOO4Ocol> PTVITALH_col { get; set; }
        public List<stHdrOO4Oindex> PTVITALH_idx { get; set; }
        public stHdrOO4Otbl PTVITALH_tab { get; set; }

        /// <summary>
        /// Returns whatever PTVITALH_tab currently holds. It does not rebuild the record from
        /// PTVITALH_col or PTVITALH_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVITALH_tab;
        }

        public PTVITALH()
        {
            // Each column starts 2 past the previous lEndPos, and lEndPos = lBegPos + lMaxLen; for
            // example, PtVitalH spans 0 to 8, so PtVital starts at 10. VitMon has lMaxLen 7 (its
            // lPrec 6 plus 1, just as the other siType 96 columns pair lPrec 7 with lMaxLen 8), so
            // Deleted starts at 159, not 160. Changing any length shifts every later lBegPos,
            // lEndPos and lRecSize.
            PTVITALH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtVitalH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "EntryMode", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Error", siType = 96, lPrec = 7, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Artifact", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "HeartRate", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Temperature", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "RespRate", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "SystolicBP", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "DiastolicBP", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "SpO2", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "ECO2", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 16, szName = "VitMon", siType = 96, lPrec = 6, lBegPos = 150, lEndPos = 157, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 17, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 159, lEndPos = 167, lMaxLen = 8 }
            };

            // siFldsInKey must equal the length of siColIdxId. The array { 3, 5 } keys on
            // Appointment and then EntryTime. The single-column keys use lKeyLen 10, the lPrec of
            // the column they key on.
            var indices = new List<stHdrOO4Oindex>();
            indices.Add(new stHdrOO4Oindex() { szTableName = "PTVITALH", siIdxId = 1, szName = "PTVITALH_APPTENTRYTIMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 5 } });
            // This PRIMARY entry is at zero-based list position 1, which is the value the table
            // record uses for siPrimaryIdx. If the entries are reordered, that value must change
            // with them.
            indices.Add(new stHdrOO4Oindex() { szTableName = "PTVITALH", siIdxId = 2, szName = "PTVITALH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            indices.Add(new stHdrOO4Oindex() { szTableName = "PTVITALH", siIdxId = 3, szName = "PTVITALH_PTVITALKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            PTVITALH_idx = indices;
            // The table record is built last because it reads PTVITALH_col and PTVITALH_idx, which
            // would still be null before they are assigned. lRecSize 169 is Deleted's lEndPos 167
            // plus the usual gap of 2. siNumCol and siNumIdx are hand-written copies of the list
            // counts. pColumn and pIndex hold the same list references, so edits to list contents
            // show through, but assigning a new list to a property does not.
            PTVITALH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTVITALH",
                siNumCol = 17,
                lRecSize = 169,
                lBufSize = 250,
                pColumn = PTVITALH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTVITALH_idx
            };
        }
    }
}
