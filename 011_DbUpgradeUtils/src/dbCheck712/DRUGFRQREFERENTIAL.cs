/*
 * Sets out the DRUGFRQREFERENTIAL table as five type 1 columns of equal size, a unique primary
 * index on the first column, and a table entry built from both lists. The constructor fills the
 * lists before building the table entry, which GetTableDefn then returns. Each column is 250
 * characters of precision stored in 251 bytes.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712 {
    public class DRUGFRQREFERENTIAL {
        #region properties
        public List<dbCheckShared.stHdrOO4Ocol> DRUGFRQREFERENTIAL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DRUGFRQREFERENTIAL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DRUGFRQREFERENTIAL_tab {
            get; set;
        }
        #endregion

        #region public method
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.DRUGFRQREFERENTIAL_tab; }
        #endregion
        #region constructor
        public DRUGFRQREFERENTIAL() {
            // initialise data
            this.DRUGFRQREFERENTIAL_col = new List<dbCheckShared.stHdrOO4Ocol>();
            // Every column has lPrec 250 and so lMaxLen 251, which makes the starts step by 253:
            // 0, 253, 506, 759 and 1012.
            this.DRUGFRQREFERENTIAL_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 1
                , szName = "DrugFrqDescLike"
                , siType = 1
                , lPrec = 250
                , lBegPos = 0
                , lEndPos = 251
                , lMaxLen = 251
            });
            this.DRUGFRQREFERENTIAL_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 2
                , szName = "Value"
                , siType = 1
                , lPrec = 250
                , lBegPos = 253
                , lEndPos = 504
                , lMaxLen = 251
            });
            this.DRUGFRQREFERENTIAL_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 3
                , szName = "UnitCode"
                , siType = 1
                , lPrec = 250
                , lBegPos = 506
                , lEndPos = 757
                , lMaxLen = 251
            });
            this.DRUGFRQREFERENTIAL_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 4
                , szName = "SystemCode"
                , siType = 1
                , lPrec = 250
                , lBegPos = 759
                , lEndPos = 1010
                , lMaxLen = 251
            });
            this.DRUGFRQREFERENTIAL_col.Add(new dbCheckShared.stHdrOO4Ocol() {
                siColId = 5
                , szName = "Description"
                , siType = 1
                , lPrec = 250
                , lBegPos = 1012
                , lEndPos = 1263
                , lMaxLen = 251
            });
            this.DRUGFRQREFERENTIAL_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The primary key is DrugFrqDescLike alone, with lKeyLen 253 from its 251 bytes plus
            // 2. The index name ends in _PK_CT rather than _PRIMARY; siPrimary 1 and siPrimaryIdx
            // 0 are what mark it as the primary index.
            this.DRUGFRQREFERENTIAL_idx.Add(new dbCheckShared.stHdrOO4Oindex() {
                szTableName = "DRUGFRQREFERENTIAL"
                , siIdxId = 1
                , szName = "DRUGFRQREFERENTIAL_PK_CT"
                , siPrimary = 1
                , siUnique = 1
                , siFldsInKey = 1
                , lKeyLen = 253
                , siColIdxId = new short[] { 1 }
            });
            // lRecSize 1265 is Description's end 1263 plus 2. lBufSize is set directly and is not
            // derived from the column sizes in this code.
            this.DRUGFRQREFERENTIAL_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "DRUGFRQREFERENTIAL"
                , siNumCol = 5
                , lRecSize = 1265
                , lBufSize = 1278
                , pColumn = this.DRUGFRQREFERENTIAL_col
                , siNumIdx = 1
                , siPrimaryIdx = 0
                , pIndex = this.DRUGFRQREFERENTIAL_idx
            };
            #endregion
        }
    }
}
