/*
 * Constructs the STAGETIM table description: three columns, a composite primary key on Stage and
 * ProvType, and a table descriptor that GetTableDefn returns. The key length and record size are
 * computed from the column widths, so they change whenever a width does.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707

{
    public class STAGETIM
    {
        public List<stHdrOO4Ocol> STAGETIM_col { get; set; }
        public List<stHdrOO4Oindex> STAGETIM_idx { get; set; }
        public stHdrOO4Otbl STAGETIM_tab { get; set; }
        /// <summary>
        /// Returns the descriptor built by the constructor, unless it was replaced through the
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
         return this.STAGETIM_tab;
        }
        public STAGETIM()
        {
// Stage takes lPrec 6 + 1 = 7 bytes, and ProvType takes lPrec 1 + 1 = 2, spanning 9 to 11. Minutes
// starts two later, at 13, and, being type 2, takes 8 bytes, ending at 21.
STAGETIM_col = new List<stHdrOO4Ocol>{
                                new stHdrOO4Ocol(){
                                    siColId = 1,
                                    szName = "Stage",
                                    siType = 96,
                                    lPrec = 6,
                                    lBegPos= 0,
                                    lEndPos = 7,
                                    lMaxLen = 7
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 2,
                                    szName = "ProvType",
                                    siType = 96,
                                    lPrec= 1,
                                    lBegPos= 9,
                                    lEndPos = 11,
                                    lMaxLen = 2
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 3,
                                    szName = "Minutes",
                                    siType = 2,
                                    lPrec= 10,
                                    lBegPos= 13,
                                    lEndPos = 21,
                                    lMaxLen = 8
                                }
                             };

            List<stHdrOO4Oindex> STAGETIM_idxList = new List<stHdrOO4Oindex>();
            STAGETIM_idx = STAGETIM_idxList;
// Each key column's width plus 2, summed: (7 + 2) + (2 + 2) = 13. siColIdxId lists Stage before
// ProvType.
STAGETIM_idx.Add(new stHdrOO4Oindex(){
                        szTableName = "STAGETIM",
                        siIdxId = 1,
                        szName = "STAGETIM_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 13,
                        siColIdxId = new short[]{1, 2}
                    });
// lRecSize 23 is Minutes' lEndPos 21 plus 2; siPrimaryIdx 0 points at the single index in the
// list.
STAGETIM_tab = new stHdrOO4Otbl(){
	                        szTableName = "STAGETIM",
                            siNumCol = 3,
                            lRecSize = 23,
                            lBufSize = 26,
                            pColumn = STAGETIM_col,
                            siNumIdx = 1,
                            siPrimaryIdx = 0,
                            pIndex = STAGETIM_idx
                        };
        }
    }
}
