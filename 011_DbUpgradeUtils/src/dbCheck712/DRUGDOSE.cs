/*
 * Defines the DRUGDOSE table layout: six columns, a unique primary index over Drug and Dose, a
 * non-unique index over RxNorm, and a table entry built last from both lists. siPrimaryIdx selects
 * the primary index by its zero-based position in the index list. GetTableDefn returns the table
 * entry after construction.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712 {
    public class DRUGDOSE {
        #region properties
        public List<dbCheckShared.stHdrOO4Ocol> DRUGDOSE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DRUGDOSE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DRUGDOSE_tab {
            get; set;
        }
        #endregion

        #region public method
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.DRUGDOSE_tab; }
        #endregion
        #region constructor
        public DRUGDOSE() {
            // initialise data
            this.DRUGDOSE_col = new List<dbCheckShared.stHdrOO4Ocol>();
            this.DRUGDOSE_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 1
                , szName = "Drug"
                , siType = 96
                , lPrec = 10
                , lBegPos = 0
                , lEndPos = 11
                , lMaxLen = 11
            });
            // Dose takes 26 bytes (lPrec 25 + 1), from 13 to 39, and is the second key column.
            this.DRUGDOSE_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 2
                , szName = "Dose"
                , siType = 1
                , lPrec = 25
                , lBegPos = 13
                , lEndPos = 39
                , lMaxLen = 26
            });
            // Note and RxNorm are type 1 columns sized lPrec + 1, giving 101 and 9 bytes. Note
            // ends at 142, and RxNorm runs from 144 to 153.
            this.DRUGDOSE_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 3
                , szName = "Note"
                , siType = 1
                , lPrec = 100
                , lBegPos = 41
                , lEndPos = 142
                , lMaxLen = 101
            });
            this.DRUGDOSE_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 4
                , szName = "RxNorm"
                , siType = 1
                , lPrec = 8
                , lBegPos = 144
                , lEndPos = 153
                , lMaxLen = 9
            });
            // Order and Default are type 2 columns of 8 bytes each, starting at 155 and 165, so
            // the last column ends at 173.
            this.DRUGDOSE_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 5
                , szName = "Order"
                , siType = 2
                , lPrec = 5
                , lBegPos = 155
                , lEndPos = 163
                , lMaxLen = 8
            });
            this.DRUGDOSE_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 6
                , szName = "Default"
                , siType = 2
                , lPrec = 5
                , lBegPos = 165
                , lEndPos = 173
                , lMaxLen = 8
            });
            this.DRUGDOSE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Key length 41 is (11 + 2) for Drug plus (26 + 2) for Dose.
            this.DRUGDOSE_idx.Add(new dbCheckShared.stHdrOO4Oindex() {
                szTableName = "DRUGDOSE"
                , siIdxId = 1
                , szName = "DRUGDOSE_PRIMARY"
                , siPrimary = 1
                , siUnique = 1
                , siFldsInKey = 2
                , lKeyLen = 41
                , siColIdxId = new short[] { 1, 2 }
            });
            // The RxNorm index allows duplicates. Its key length of 11 is RxNorm's 9 plus 2, and
            // it refers to that column by siColId 4.
            this.DRUGDOSE_idx.Add(new dbCheckShared.stHdrOO4Oindex() {
                szTableName = "DRUGDOSE"
                , siIdxId = 2
                , szName = "DRUGDOSE_RXNORMKEY"
                , siPrimary = 0
                , siUnique = 0
                , siFldsInKey = 1
                , lKeyLen = 11
                , siColIdxId = new short[] { 4 }
            });
            // lRecSize 175 is Default's end 173 plus 2. siPrimaryIdx 0 picks DRUGDOSE_PRIMARY only
            // because it was added first, so it has to stay first in DRUGDOSE_idx.
            this.DRUGDOSE_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "DRUGDOSE"
                , siNumCol = 6
                , lRecSize = 175
                , lBufSize = 186
                , pColumn = this.DRUGDOSE_col
                , siNumIdx = 2
                , siPrimaryIdx = 0
                , pIndex = this.DRUGDOSE_idx
            };
            #endregion
        }
    }
}
