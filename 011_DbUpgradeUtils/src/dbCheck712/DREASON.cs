/*
 * Describes the DREASON table as data: five column entries, one unique primary index on the
 * DReason column, and a table entry built last. That table entry points at both lists and records
 * their counts and the record size. GetTableDefn returns it once the constructor has run.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712 {
    public class DREASON {
        #region properties
        public List<dbCheckShared.stHdrOO4Ocol> DREASON_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DREASON_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DREASON_tab {
            get; set;
        }
        #endregion

        #region public method
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.DREASON_tab; }
        #endregion
        #region constructor
        public DREASON() {
            // initialise data
            this.DREASON_col = new List<dbCheckShared.stHdrOO4Ocol>();
            // DReason fills bytes 0 to 7 (lPrec 6 + 1). Each later column starts two bytes past
            // the previous end, giving starts of 9, 42, 52 and 61.
            this.DREASON_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 1
                , szName = "DReason"
                , siType = 96
                , lPrec = 6
                , lBegPos = 0
                , lEndPos = 7
                , lMaxLen = 7
            });
            this.DREASON_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 2
                , szName = "Description"
                , siType = 96
                , lPrec = 30
                , lBegPos = 9
                , lEndPos = 40
                , lMaxLen = 31
            });
            // IsChargeable is a type 2 column, so it takes 8 bytes (42 to 50) even though its
            // lPrec is 5.
            this.DREASON_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 3
                , szName = "IsChargeable"
                , siType = 2
                , lPrec = 5
                , lBegPos = 42
                , lEndPos = 50
                , lMaxLen = 8
            });
            this.DREASON_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 4
                , szName = "DICharge"
                , siType = 96
                , lPrec = 6
                , lBegPos = 52
                , lEndPos = 59
                , lMaxLen = 7
            });
            this.DREASON_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 5
                , szName = "RefundCode"
                , siType = 96
                , lPrec = 6
                , lBegPos = 61
                , lEndPos = 68
                , lMaxLen = 7
            });
            this.DREASON_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 9 is DReason's lMaxLen 7 plus 2, and siColIdxId { 1 } names that column by
            // its siColId.
            this.DREASON_idx.Add(new dbCheckShared.stHdrOO4Oindex() {
                szTableName = "DREASON"
                , siIdxId = 1
                , szName = "DREASON_PRIMARY"
                , siPrimary = 1
                , siUnique = 1
                , siFldsInKey = 1
                , lKeyLen = 9
                , siColIdxId = new short[] { 1 }
            });
            // lRecSize 70 is RefundCode's end 68 plus 2. siNumCol 5 and siNumIdx 1 repeat the list
            // counts and are not recomputed if the lists change.
            this.DREASON_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "DREASON"
                , siNumCol = 5
                , lRecSize = 70
                , lBufSize = 82
                , pColumn = this.DREASON_col
                , siNumIdx = 1
                , siPrimaryIdx = 0
                , pIndex = this.DREASON_idx
            };
            #endregion
        }
    }
}
