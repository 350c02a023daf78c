/*
 * Builds a fixed, literal description of the PTVITALH table: 17 column entries with type,
 * precision and byte offsets, three index entries, and a table header that points at both lists.
 * No value is read from a database. The constructor fills the column list first, then the index
 * list, then the header, because the header's pColumn and pIndex are given those two lists.
 * GetTableDefn hands the finished header to callers.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTVITALH
    {
        public List<stHdrOO4Ocol>? PTVITALH_col { get; set; }
        public List<stHdrOO4Oindex>? PTVITALH_idx { get; set; }
        public stHdrOO4Otbl? PTVITALH_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor. The ! only silences the nullable warning
        /// and checks nothing, so if a caller has set PTVITALH_tab to null through its public
        /// setter, null comes back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVITALH_tab!;
        }

        public PTVITALH()
        {
            // Offsets follow one rule: lEndPos is lBegPos plus lMaxLen, and the next lBegPos is
            // that lEndPos plus 2. For example, PtVitalH spans 0 to 8 and PtVital starts at 10.
            // VitMon is the only 7-byte column (150 + 7 = 157), so Deleted starts at 159 rather
            // than 160. Changing one column's lMaxLen therefore shifts every later offset and
            // lRecSize. For siType 96, lMaxLen is lPrec plus 1, while siType 2 and 12 columns are
            // always 8.
            PTVITALH_col = new()
            {
                new() { siColId = 1, szName = "PtVitalH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new() { siColId = 2, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new() { siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new() { siColId = 4, szName = "EntryMode", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new() { siColId = 5, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new() { siColId = 6, szName = "Error", siType = 96, lPrec = 7, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new() { siColId = 7, szName = "Artifact", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new() { siColId = 8, szName = "HeartRate", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new() { siColId = 9, szName = "Temperature", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new() { siColId = 10, szName = "RespRate", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new() { siColId = 11, szName = "SystolicBP", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new() { siColId = 12, szName = "DiastolicBP", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new() { siColId = 13, szName = "SpO2", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new() { siColId = 14, szName = "ECO2", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new() { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
                new() { siColId = 16, szName = "VitMon", siType = 96, lPrec = 6, lBegPos = 150, lEndPos = 157, lMaxLen = 7 },
                new() { siColId = 17, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 159, lEndPos = 167, lMaxLen = 8 },
            };

            // This local list has the same name as the property, so inside the constructor the
            // bare name means the local; the property is set only by the this. assignment further
            // down.
            List<stHdrOO4Oindex> PTVITALH_idx = [];
            // siColIdxId holds siColId values, so [3,5] keys on Appointment and then EntryTime.
            // siFldsInKey, here 2, is the length of that array and is written by hand.
            PTVITALH_idx.Add(new()
            {
                szTableName = "PTVITALH",
                siIdxId = 1,
                szName = "PTVITALH_APPTENTRYTIMEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = [3,5]
            });
            // The primary index is second in the list, and the header's siPrimaryIdx of 1 matches
            // that zero-based position, not this entry's siIdxId of 2.
            PTVITALH_idx.Add(new()
            {
                szTableName = "PTVITALH",
                siIdxId = 2,
                szName = "PTVITALH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = [1]
            });
            PTVITALH_idx.Add(new()
            {
                szTableName = "PTVITALH",
                siIdxId = 3,
                szName = "PTVITALH_PTVITALKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = [2]
            });
            // Without this assignment the PTVITALH_idx property stays null, even though the
            // header's pIndex is still filled from the local list.
            this.PTVITALH_idx = PTVITALH_idx;

            // siNumCol (17) and siNumIdx (3) are counts typed to match the two lists, so adding a
            // column or index means editing both. lRecSize 169 is Deleted's lEndPos 167 plus the
            // same 2-byte gap used between columns.
            PTVITALH_tab = new()
            {
                szTableName = "PTVITALH",
                siNumCol = 17,
                lRecSize = 169,
                lBufSize = 250,
                pColumn = PTVITALH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTVITALH_idx,
            };
        }
    }
}
