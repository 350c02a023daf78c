/*
 * Describes the PTVITALH table layout as data. The constructor fills a list of 17 column
 * descriptors with byte positions inside a fixed-size record. It then builds a list of three index
 * descriptors that point at columns by their siColId. Last, it builds a table descriptor that
 * joins both lists and adds record and buffer sizes. No database is touched here, so the
 * definition is complete as soon as the object exists and GetTableDefn can return it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// PTVITALH - Vital History File
    /// </summary>
    public class PTVITALH
    {
        public List<stHdrOO4Ocol> PTVITALH_col { get; set; }
        public List<stHdrOO4Oindex> PTVITALH_idx { get; set; }
        public stHdrOO4Otbl PTVITALH_tab { get; set; }
        /// <summary>
        /// Returns whatever PTVITALH_tab holds at call time. The setter is public, so a caller that
        /// replaces the property changes what this returns, and the two lists are not rebuilt to
        /// match.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.PTVITALH_tab; }

        public PTVITALH()
        {
            // Every column follows lEndPos = lBegPos + lMaxLen, and the next column starts two
            // bytes after the previous end. That is why 8-byte columns sit 10 apart (0, 10, 20 …).
            // VitMon is 7 bytes (150 to 157), so Deleted starts at 159 and not 160. Changing any
            // lMaxLen means shifting every later lBegPos and lEndPos.
            this.PTVITALH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1, szName = "PtVitalH", siType = 2,
                    lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 2, szName = "PtVital", siType = 2,
                    lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 3, szName = "Appointment", siType = 2,
                    lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 4, szName = "EntryMode", siType = 2,
                    lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 5, szName = "EntryTime", siType = 12,
                    lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 6, szName = "Error", siType = 96,
                    lPrec = 7, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 7, szName = "Artifact", siType = 96,
                    lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 8, szName = "HeartRate", siType = 2,
                    lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 9, szName = "Temperature", siType = 2,
                    lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 10, szName = "RespRate", siType = 2,
                    lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 11, szName = "SystolicBP", siType = 2,
                    lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 12, szName = "DiastolicBP", siType = 2,
                    lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 13, szName = "SpO2", siType = 2,
                    lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 14, szName = "ECO2", siType = 2,
                    lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 15, szName = "Audit", siType = 2,
                    lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 16, szName = "VitMon", siType = 96,
                    lPrec = 6, lBegPos = 150, lEndPos = 157, lMaxLen = 7 },
                new stHdrOO4Ocol {
                    siColId = 17, szName = "Deleted", siType = 2,
                    lPrec = 5, lBegPos = 159, lEndPos = 167, lMaxLen = 8 },
            };

            // Index entries name their key columns by siColId, not by list position. siFldsInKey
            // must equal the length of siColIdxId. In these definitions lKeyLen is 10 per key
            // field.
            this.PTVITALH_idx = new List<stHdrOO4Oindex>();
            // This is a two-field key on column 3 (Appointment) and column 5 (EntryTime). Hence
            // siFldsInKey is 2 and lKeyLen is 2 × 10 = 20.
            this.PTVITALH_idx.Add(new stHdrOO4Oindex {
                szTableName = "PTVITALH", siIdxId = 1,
                szName = "PTVITALH_APPTENTRYTIMEKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
                siColIdxId = new short[] { 3, 5 }
            });
            // This is the only unique index. Its zero-based place in the list is 1, which is the
            // value given to siPrimaryIdx below. Reordering these Add calls means updating that
            // field as well.
            this.PTVITALH_idx.Add(new stHdrOO4Oindex {
                szTableName = "PTVITALH", siIdxId = 2,
                szName = "PTVITALH_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            this.PTVITALH_idx.Add(new stHdrOO4Oindex {
                szTableName = "PTVITALH", siIdxId = 3,
                szName = "PTVITALH_PTVITALKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // The table is built after both lists, so pColumn and pIndex receive them rather than
            // null. siNumCol (17) and siNumIdx (3) repeat the list counts and must be changed with
            // them. lRecSize 169 is the last lEndPos, 167, plus the same two-byte gap.
            this.PTVITALH_tab = new stHdrOO4Otbl {
                szTableName = "PTVITALH",
                siNumCol = 17,
                lRecSize = 169,
                lBufSize = 250,
                pColumn = this.PTVITALH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.PTVITALH_idx,
            };
        }
    }
}
