/*
 * Gives the fixed layout of the DRUGACC table: four columns, a unique primary index over Drug and
 * SLevel, and a table entry built from both lists after they are filled. GetTableDefn returns that
 * entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712 {
    public class DRUGACC {
        #region properties
        public List<dbCheckShared.stHdrOO4Ocol> DRUGACC_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DRUGACC_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DRUGACC_tab {
            get; set;
        }
        #endregion

        #region public method
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.DRUGACC_tab; }
        #endregion
        #region constructor
        public DRUGACC() {
            // initialise data
            this.DRUGACC_col = new List<dbCheckShared.stHdrOO4Ocol>();
            // Drug takes bytes 0 to 11 (lPrec 10 + 1), and the next column starts at 13.
            this.DRUGACC_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 1
                , szName = "Drug"
                , siType = 96
                , lPrec = 10
                , lBegPos = 0
                , lEndPos = 11
                , lMaxLen = 11
            });
            // SLevel, Access and CanApprove each take 8 bytes, so their starts step by 10 (13, 23,
            // 33) and the last column ends at 41.
            this.DRUGACC_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 2
                , szName = "SLevel"
                , siType = 2
                , lPrec = 10
                , lBegPos = 13
                , lEndPos = 21
                , lMaxLen = 8
            });
            this.DRUGACC_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 3
                , szName = "Access"
                , siType = 2
                , lPrec = 5
                , lBegPos = 23
                , lEndPos = 31
                , lMaxLen = 8
            });
            this.DRUGACC_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 4
                , szName = "CanApprove"
                , siType = 2
                , lPrec = 5
                , lBegPos = 33
                , lEndPos = 41
                , lMaxLen = 8
            });
            this.DRUGACC_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The two-column key length is (11 + 2) + (8 + 2) = 23, taken from the lMaxLen of Drug
            // and SLevel.
            this.DRUGACC_idx.Add(new dbCheckShared.stHdrOO4Oindex() {
                szTableName = "DRUGACC"
                , siIdxId = 1
                , szName = "DRUGACC_PRIMARY"
                , siPrimary = 1
                , siUnique = 1
                , siFldsInKey = 2
                , lKeyLen = 23
                , siColIdxId = new short[] { 1, 2 }
            });
            // lRecSize 43 is CanApprove's end 41 plus 2. siPrimaryIdx 0 is DRUGACC_PRIMARY's
            // position in DRUGACC_idx, and siNumCol 4 must track the column list by hand.
            this.DRUGACC_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "DRUGACC"
                , siNumCol = 4
                , lRecSize = 43
                , lBufSize = 58
                , pColumn = this.DRUGACC_col
                , siNumIdx = 1
                , siPrimaryIdx = 0
                , pIndex = this.DRUGACC_idx
            };
            #endregion
        }
    }
}
