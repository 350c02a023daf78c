/*
 * Builds a fixed description of the LINKACC table: three siType 2 columns and one unique primary
 * index whose key spans two of them, joined under a table descriptor that GetTableDefn returns.
 * The lists are assigned before the table descriptor because its initializer reads them.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck704 {
    using System.Collections.Generic;
    using dbCheckShared;


    public class LINKACC {

        #region Columns

        public List<dbCheckShared.stHdrOO4Ocol> LINKACC_col { get; set; }


        #endregion

        #region Indexes

        public List<dbCheckShared.stHdrOO4Oindex> LINKACC_idx { get; set; }


        #endregion

        public dbCheckShared.stHdrOO4Otbl LINKACC_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return LINKACC_tab;
        }

        public LINKACC() {
            // All three columns are siType 2 with lMaxLen 8. They sit at 0, 10 and 20, each
            // starting 2 positions after the previous one ends.
            LINKACC_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 1,
                    szName = "LinkDef",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8          
                }
            };

            List<dbCheckShared.stHdrOO4Oindex> LINKACC_idx0 = new List<dbCheckShared.stHdrOO4Oindex>();
            // A composite key: siColIdxId {1, 2} names LinkDef and then SLevel, and siFldsInKey 2
            // counts those entries. lKeyLen 20 is the two columns' lPrec values of 10 added
            // together.
            LINKACC_idx0.Add(new dbCheckShared.stHdrOO4Oindex() {
                        szTableName = "LINKACC",
                        siIdxId = 1,
                        szName = "LINKACC_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] {1, 2}
                    });

            LINKACC_idx = LINKACC_idx0;

            // lRecSize 30 is Access's lEndPos, 28, plus 2. siNumCol and siNumIdx are literals that
            // track the lists by hand.
            LINKACC_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "LINKACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = LINKACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LINKACC_idx        
            };
        }
    }
}
