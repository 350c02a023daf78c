/*
 * Records the layout of the DRUGDFRQ table: four columns, one primary index that uses three of
 * them, and a table entry holding both lists, the counts and the record size. The constructor
 * builds them in that order so the table entry receives filled lists. GetTableDefn returns that
 * entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712 {
    public class DRUGDFRQ {
        #region properties
        public List<dbCheckShared.stHdrOO4Ocol> DRUGDFRQ_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DRUGDFRQ_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DRUGDFRQ_tab {
            get; set;
        }
        #endregion

        #region public method
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.DRUGDFRQ_tab; }
        #endregion
        #region constructor
        public DRUGDFRQ() {
            // initialise data
            this.DRUGDFRQ_col = new List<dbCheckShared.stHdrOO4Ocol>();
            this.DRUGDFRQ_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 1
                , szName = "Drug"
                , siType = 96
                , lPrec = 10
                , lBegPos = 0
                , lEndPos = 11
                , lMaxLen = 11
            });
            // Dose is a type 1 column of lPrec 25 that takes 26 bytes (13 to 39). It sits between
            // Drug and DrugFrq both in the record and in the key.
            this.DRUGDFRQ_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 2
                , szName = "Dose"
                , siType = 1
                , lPrec = 25
                , lBegPos = 13
                , lEndPos = 39
                , lMaxLen = 26
            });
            this.DRUGDFRQ_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 3
                , szName = "DrugFrq"
                , siType = 2
                , lPrec = 10
                , lBegPos = 41
                , lEndPos = 49
                , lMaxLen = 8
            });
            this.DRUGDFRQ_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 4
                , szName = "Default"
                , siType = 2
                , lPrec = 5
                , lBegPos = 51
                , lEndPos = 59
                , lMaxLen = 8
            });
            this.DRUGDFRQ_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Key length 51 adds lMaxLen plus 2 for each key column: Drug 13, Dose 28 and DrugFrq
            // 10. Default is the only column outside the key.
            this.DRUGDFRQ_idx.Add(new dbCheckShared.stHdrOO4Oindex() {
                szTableName = "DRUGDFRQ"
                , siIdxId = 1
                , szName = "DRUGDFRQ_PRIMARY"
                , siPrimary = 1
                , siUnique = 1
                , siFldsInKey = 3
                , lKeyLen = 51
                , siColIdxId = new short[] { 1, 2, 3 }
            });
            // lRecSize 61 is Default's end 59 plus 2. siNumCol and siNumIdx repeat the list counts
            // and are not recomputed.
            this.DRUGDFRQ_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "DRUGDFRQ"
                , siNumCol = 4
                , lRecSize = 61
                , lBufSize = 74
                , pColumn = this.DRUGDFRQ_col
                , siNumIdx = 1
                , siPrimaryIdx = 0
                , pIndex = this.DRUGDFRQ_idx
            };
            #endregion
        }
    }
}
