/*
 * Holds the fixed layout of the DRUGFRQ table: three columns, a unique primary index on DrugFrq,
 * and a table entry that points at both lists. GetTableDefn returns that entry once the
 * constructor has filled everything.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712 {
    public class DRUGFRQ {
        #region properties
        public List<dbCheckShared.stHdrOO4Ocol> DRUGFRQ_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DRUGFRQ_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DRUGFRQ_tab {
            get; set;
        }
        #endregion

        #region public method
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.DRUGFRQ_tab; }
        #endregion
        #region constructor
        public DRUGFRQ() {
            // initialise data
            this.DRUGFRQ_col = new List<dbCheckShared.stHdrOO4Ocol>();
            // DrugFrq is a type 2 column, so it takes 8 bytes (0 to 8) rather than lPrec + 1.
            // Description therefore starts at 10.
            this.DRUGFRQ_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 1
                , szName = "DrugFrq"
                , siType = 2
                , lPrec = 10
                , lBegPos = 0
                , lEndPos = 8
                , lMaxLen = 8
            });
            // Description spans 10 to 261, which is 251 bytes for lPrec 250.
            this.DRUGFRQ_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 2
                , szName = "Description"
                , siType = 1
                , lPrec = 250
                , lBegPos = 10
                , lEndPos = 261
                , lMaxLen = 251
            });
            this.DRUGFRQ_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 3
                , szName = "Inactive"
                , siType = 2
                , lPrec = 5
                , lBegPos = 263
                , lEndPos = 271
                , lMaxLen = 8
            });
            this.DRUGFRQ_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 10 is DrugFrq's 8 bytes plus 2.
            this.DRUGFRQ_idx.Add(new dbCheckShared.stHdrOO4Oindex() {
                szTableName = "DRUGFRQ"
                , siIdxId = 1
                , szName = "DRUGFRQ_PRIMARY"
                , siPrimary = 1
                , siUnique = 1
                , siFldsInKey = 1
                , lKeyLen = 10
                , siColIdxId = new short[] { 1 }
            });
            // lRecSize 273 is Inactive's end 271 plus 2. siNumCol 3 and siNumIdx 1 repeat the list
            // counts and must be updated by hand.
            this.DRUGFRQ_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "DRUGFRQ"
                , siNumCol = 3
                , lRecSize = 273
                , lBufSize = 282
                , pColumn = this.DRUGFRQ_col
                , siNumIdx = 1
                , siPrimaryIdx = 0
                , pIndex = this.DRUGFRQ_idx
            };
            #endregion
        }
    }
}
