/*
 * Holds a hard-coded layout of the table named DRAPPTCD: fifteen column entries, one index entry
 * and a table entry that ties them together. The constructor fills the column list, then the index
 * list, then builds the table entry that points at both lists, so construction is the only setup
 * needed before GetTableDefn is called. Each column entry carries an id, a name, a numeric type
 * code, a precision, and its start, end and length within one record. The index and table entries
 * repeat counts and sizes that follow from those columns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712 {
    public class DRAPPTCD {
        #region properties
        /// <summary>
        /// Column entries in siColId order; the index entries refer to columns by these 1-based
        /// siColId values, not by list position.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> DRAPPTCD_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DRAPPTCD_idx { get; set; }
        /// <summary>
        /// Assigned last in the constructor and given the same list objects as DRAPPTCD_col and
        /// DRAPPTCD_idx. Items added to those lists later show up through pColumn and pIndex, but
        /// assigning a new list to either property does not change what this entry points at.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl DRAPPTCD_tab {
            get; set;
        }
        #endregion

        #region public method
        /// <summary>
        /// Returns whatever DRAPPTCD_tab holds at the time of the call; because the setter is
        /// public, a caller that replaced it gets that replacement and not the constructor's
        /// layout.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.DRAPPTCD_tab; }
        #endregion
        #region constructor
        /// <summary>
        /// Each instance builds its own new lists, so changing one instance's layout does not
        /// affect another instance.
        /// </summary>
        public DRAPPTCD() {
            // initialise data
            this.DRAPPTCD_col = new List<dbCheckShared.stHdrOO4Ocol>();
            // Offsets follow one pattern: lEndPos = lBegPos + lMaxLen, and the next column starts
            // two bytes after the previous end. ApptCode spans 0 to 16 with lMaxLen 16 (lPrec 15 +
            // 1), so Provider starts at 18 and ends at 18 + 11 = 29.
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 1
                , szName = "ApptCode"
                , siType = 96
                , lPrec = 15
                , lBegPos = 0
                , lEndPos = 16
                , lMaxLen = 16
            });
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 2
                , szName = "Provider"
                , siType = 96
                , lPrec = 10
                , lBegPos = 18
                , lEndPos = 29
                , lMaxLen = 11
            });
            // Every type 2 column takes 8 bytes whatever its lPrec, so Unit0 through Time5 and
            // PrimaryExclusive each advance the start by 10: 31, 41, 51, and so on up to 151.
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 3
                , szName = "Unit0"
                , siType = 2
                , lPrec = 10
                , lBegPos = 31
                , lEndPos = 39
                , lMaxLen = 8
            });
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 4
                , szName = "Unit1"
                , siType = 2
                , lPrec = 10
                , lBegPos = 41
                , lEndPos = 49
                , lMaxLen = 8
            });
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 5
                , szName = "Unit2"
                , siType = 2
                , lPrec = 10
                , lBegPos = 51
                , lEndPos = 59
                , lMaxLen = 8
            });
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 6
                , szName = "Unit3"
                , siType = 2
                , lPrec = 10
                , lBegPos = 61
                , lEndPos = 69
                , lMaxLen = 8
            });
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 7
                , szName = "Unit4"
                , siType = 2
                , lPrec = 10
                , lBegPos = 71
                , lEndPos = 79
                , lMaxLen = 8
            });
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 8
                , szName = "Unit5"
                , siType = 2
                , lPrec = 10
                , lBegPos = 81
                , lEndPos = 89
                , lMaxLen = 8
            });
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 9
                , szName = "Time0"
                , siType = 2
                , lPrec = 10
                , lBegPos = 91
                , lEndPos = 99
                , lMaxLen = 8
            });
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 10
                , szName = "Time1"
                , siType = 2
                , lPrec = 10
                , lBegPos = 101
                , lEndPos = 109
                , lMaxLen = 8
            });
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 11
                , szName = "Time2"
                , siType = 2
                , lPrec = 10
                , lBegPos = 111
                , lEndPos = 119
                , lMaxLen = 8
            });
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 12
                , szName = "Time3"
                , siType = 2
                , lPrec = 10
                , lBegPos = 121
                , lEndPos = 129
                , lMaxLen = 8
            });
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 13
                , szName = "Time4"
                , siType = 2
                , lPrec = 10
                , lBegPos = 131
                , lEndPos = 139
                , lMaxLen = 8
            });
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 14
                , szName = "Time5"
                , siType = 2
                , lPrec = 10
                , lBegPos = 141
                , lEndPos = 149
                , lMaxLen = 8
            });
            this.DRAPPTCD_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 15
                , szName = "PrimaryExclusive"
                , siType = 2
                , lPrec = 5
                , lBegPos = 151
                , lEndPos = 159
                , lMaxLen = 8
            });
            // lKeyLen is the sum of each key column's lMaxLen plus 2: ApptCode (16 + 2) and
            // Provider (11 + 2) give 31. Resizing either key column means updating lKeyLen to
            // match.
            this.DRAPPTCD_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            this.DRAPPTCD_idx.Add(new dbCheckShared.stHdrOO4Oindex() {
                szTableName = "DRAPPTCD"
                , siIdxId = 1
                , szName = "DRAPPTCD_PRIMARY"
                , siPrimary = 1
                , siUnique = 1
                , siFldsInKey = 2
                , lKeyLen = 31
                , siColIdxId = new short[] { 1, 2 }
            });
            // siNumCol 15 and siNumIdx 1 are stored apart from the lists and are not recomputed,
            // so adding an entry means changing them by hand. lRecSize 161 is PrimaryExclusive's
            // end 159 plus 2, and siPrimaryIdx 0 is DRAPPTCD_PRIMARY's position in the list. This
            // must come after both lists are created, or pColumn and pIndex would be null.
            this.DRAPPTCD_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "DRAPPTCD"
                , siNumCol = 15
                , lRecSize = 161
                , lBufSize = 242
                , pColumn = this.DRAPPTCD_col
                , siNumIdx = 1
                , siPrimaryIdx = 0
                , pIndex = this.DRAPPTCD_idx
            };
            #endregion
        }
    }
}
