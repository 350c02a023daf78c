/*
 * Describes the two-column LABELTMP table, with no indexes and a header returned by GetTableDefn.
 * LABELTMP_idx is never assigned, so it stays null, and the header carries pIndex null with
 * siNumIdx 0.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707 {
    public class LABELTMP {
        public List<stHdrOO4Ocol> LABELTMP_col { get; set; }
        public List<stHdrOO4Oindex> LABELTMP_idx { get; set; }
        public stHdrOO4Otbl LABELTMP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return LABELTMP_tab;
        }
        public LABELTMP() {
            LABELTMP_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    siColId=1
                    ,szName="Batch"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=0
                    ,lEndPos=8
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=2
                    ,szName="BarCode"
                    ,siType=1
                    ,lPrec=30
                    ,lBegPos=10
                    ,lEndPos=41
                    ,lMaxLen=31
                }
            };

            // BarCode has lPrec 30, which gives lMaxLen 31 ending at 41, so lRecSize is 43.
            // siPrimaryIdx 0 names no index here, so code reading the header must go by siNumIdx 0
            // and not dereference pIndex.
            LABELTMP_tab = new stHdrOO4Otbl() {
                szTableName = "LABELTMP",
                siNumCol = 2,
                lRecSize = 43,
                lBufSize = 46,
                pColumn = LABELTMP_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
}
