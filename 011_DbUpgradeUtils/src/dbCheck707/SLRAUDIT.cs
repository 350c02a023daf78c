/*
 * Builds, in its constructor, a fixed description of the SLRAUDIT table: ten column descriptors,
 * four index descriptors and a table descriptor that takes both lists. GetTableDefn only returns
 * the table descriptor, so callers reach the columns and indexes through its pColumn and pIndex
 * members. The numbers depend on each other. Column spans set lRecSize, column widths set each
 * index's lKeyLen, and the list position of the primary index sets siPrimaryIdx, so editing one
 * entry means rechecking the others.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707

{
    public class SLRAUDIT
    {
        /// <summary>
        /// Column descriptors in siColId order; the index entries refer to columns by these siColId
        /// values, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> SLRAUDIT_col { get; set; }
        /// <summary>
        /// Index descriptors in the order they are added; siPrimaryIdx in the table descriptor is a
        /// zero-based position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> SLRAUDIT_idx { get; set; }
        public stHdrOO4Otbl SLRAUDIT_tab { get; set; }
        /// <summary>
        /// Returns whatever the property holds: after construction, the descriptor built at the end
        /// of the constructor, unless a caller has since replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
         return this.SLRAUDIT_tab;
        }
        public SLRAUDIT()
        {
// Column layout follows one pattern: lEndPos = lBegPos + lMaxLen, and the next column starts two
// past the previous lEndPos. For example, IDDesc runs 50 + 201 = 251 and SubIDNo then starts at
// 253. The type 2 entries take 8 bytes whatever their lPrec, while the type 1 entries take lPrec +
// 1, so 200 gives 201.
SLRAUDIT_col = new List<stHdrOO4Ocol>{
                                new stHdrOO4Ocol(){
                                    // siColId numbering starts at 1 and runs in list order up to
                                    // 10, matching siNumCol below.
                                    siColId = 1,
                                    szName = "SLRAudit",
                                    siType = 2,
                                    lPrec = 10,
                                    lBegPos= 0,
                                    lEndPos = 8,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 2,
                                    szName = "SRole",
                                    siType = 2,
                                    lPrec= 10,
                                    lBegPos= 10,
                                    lEndPos = 18,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 3,
                                    szName = "Audit",
                                    siType = 2,
                                    lPrec= 10,
                                    lBegPos= 20,
                                    lEndPos = 28,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 4,
                                    szName = "Type",
                                    siType = 2,
                                    lPrec= 5,
                                    lBegPos= 30,
                                    lEndPos = 38,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 5,
                                    szName = "IDNo",
                                    siType = 2,
                                    lPrec= 10,
                                    lBegPos= 40,
                                    lEndPos = 48,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 6,
                                    szName = "IDDesc",
                                    siType = 1,
                                    lPrec= 200,
                                    lBegPos= 50,
                                    lEndPos = 251,
                                    lMaxLen = 201
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 7,
                                    szName = "SubIDNo",
                                    siType = 2,
                                    lPrec= 10,
                                    lBegPos= 253,
                                    lEndPos = 261,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 8,
                                    szName = "SubIDDesc",
                                    siType = 1,
                                    lPrec= 200,
                                    lBegPos= 263,
                                    lEndPos = 464,
                                    lMaxLen = 201
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 9,
                                    szName = "OldVal",
                                    siType = 2,
                                    lPrec= 5,
                                    lBegPos= 466,
                                    lEndPos = 474,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 10,
                                    szName = "NewVal",
                                    siType = 2,
                                    lPrec= 5,
                                    lBegPos= 476,
                                    lEndPos = 484,
                                    lMaxLen = 8
                                }
                             };

            // The local and the property refer to the same List object, so the Add calls below
            // fill the list later handed to pIndex.
            List<stHdrOO4Oindex> SLRAUDIT_idxList = new List<stHdrOO4Oindex>();
            SLRAUDIT_idx = SLRAUDIT_idxList;
// lKeyLen is the key column's width plus the two-byte gap used in the row layout: IDDesc has
// lMaxLen 201, giving 203. This index is neither primary nor unique.
SLRAUDIT_idx.Add(new stHdrOO4Oindex(){
                        szTableName = "SLRAUDIT",
                        siIdxId = 1,
                        szName = "SLRAUDIT_IDDESC",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 203,
                        siColIdxId = new short[]{6}
                    });
// The primary index is added second, so it sits at list position 1, and siPrimaryIdx = 1 below
// depends on this order; its siIdxId of 2 is a separate, one-based number. The key length is 8 + 2
// = 10 for the SLRAudit column.
SLRAUDIT_idx.Add(new stHdrOO4Oindex(){
                        szTableName = "SLRAUDIT",
                        siIdxId = 2,
                        szName = "SLRAUDIT_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[]{1}
                    });
// Single-column, non-unique key on SRole (siColId 2), with width 8 + 2 = 10.
SLRAUDIT_idx.Add(new stHdrOO4Oindex(){
                        szTableName = "SLRAUDIT",
                        siIdxId = 3,
                        szName = "SLRAUDIT_SROLE",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[]{2}
                    });
// Three-column key over Type, IDNo and SubIDNo (siColId 4, 5, 7). siFldsInKey matches the array
// length, and lKeyLen sums the three widths: (8 + 2) × 3 = 30.
SLRAUDIT_idx.Add(new stHdrOO4Oindex(){
                        szTableName = "SLRAUDIT",
                        siIdxId = 4,
                        szName = "SLRAUDIT_TYPE",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 3,
                        lKeyLen = 30,
                        siColIdxId = new short[]{4, 5, 7}
                    });
// Built last because it takes the two lists just filled; built earlier, pColumn and pIndex would
// receive null. lRecSize 486 is NewVal's lEndPos 484 plus 2, and siNumCol and siNumIdx equal the
// list counts, 10 and 4.
SLRAUDIT_tab = new stHdrOO4Otbl(){
	                        szTableName = "SLRAUDIT",
                            siNumCol = 10,
                            lRecSize = 486,
                            lBufSize = 522,
                            pColumn = SLRAUDIT_col,
                            siNumIdx = 4,
                            siPrimaryIdx = 1,
                            pIndex = SLRAUDIT_idx
                        };
        }
    }
}
