/*
 * Builds the HEALTH table description: two siType 96 columns, a single primary index on Health,
 * and the table record that GetTableDefn returns. Each column's lMaxLen is lPrec plus one,
 * followed by a two-byte gap, so Health spans 0 to 7 in a nine-byte slot and Description starts at
 * 9.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704 {
    public class HEALTH {
        public List<stHdrOO4Ocol> HEALTH_col { get; set; }
        public List<stHdrOO4Oindex> HEALTH_idx { get; set; }
        public stHdrOO4Otbl HEALTH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return HEALTH_tab;
        }
        public HEALTH() {

           // Column definition
         HEALTH_col = new List<stHdrOO4Ocol>()
             {

                    new stHdrOO4Ocol() {
                    siColId = 1,
                    szName = @"Health", siType = 96,
                    lPrec = 6, lBegPos = 0,
                    lEndPos = 7, lMaxLen = 7
                }, new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = @"Description", siType = 96,
                    lPrec = 30, lBegPos = 9,
                    lEndPos = 40, lMaxLen = 31
                }
            };

           // Index Definition
         HEALTH_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is the Health slot width, seven bytes plus the gap. As the only index, it
            // sits at position 0, which matches siPrimaryIdx.
            HEALTH_idx.Add(new stHdrOO4Oindex {
                    szTableName = @"HEALTH",
                    siIdxId = 1,
                    szName = "HEALTH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                });

            // lRecSize 42 is the nine-byte Health slot plus the 33-byte Description slot.
            HEALTH_tab = new stHdrOO4Otbl {
                szTableName = @"HEALTH", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = HEALTH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = HEALTH_idx
            };




        }

    }
}
