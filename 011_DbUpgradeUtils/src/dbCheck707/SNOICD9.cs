/*
 * Constructs the SNOICD9 table description: three columns, one primary key over the first two, and
 * a table descriptor that GetTableDefn returns. The key length and record size follow from the
 * column widths, so changing a width means updating them too.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707

{
    public class SNOICD9
    {
        public List<stHdrOO4Ocol> SNOICD9_col { get; set; }
        public List<stHdrOO4Oindex> SNOICD9_idx { get; set; }
        public stHdrOO4Otbl SNOICD9_tab { get; set; }
        /// <summary>
        /// Returns the descriptor built by the constructor, unless it was replaced through the
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
         return this.SNOICD9_tab;
        }
        public SNOICD9()
        {
// Both type 96 columns take lPrec + 1 bytes (18 → 19, 10 → 11) and Inactive takes 8. ICD9Code
// spans 21 to 21 + 11 = 32, and Inactive begins two positions later, at 34.
SNOICD9_col = new List<stHdrOO4Ocol>{
                                new stHdrOO4Ocol(){
                                    siColId = 1,
                                    szName = "SNOCode",
                                    siType = 96,
                                    lPrec = 18,
                                    lBegPos= 0,
                                    lEndPos = 19,
                                    lMaxLen = 19
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 2,
                                    szName = "ICD9Code",
                                    siType = 96,
                                    lPrec= 10,
                                    lBegPos= 21,
                                    lEndPos = 32,
                                    lMaxLen = 11
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 3,
                                    szName = "Inactive",
                                    siType = 2,
                                    lPrec= 5,
                                    lBegPos= 34,
                                    lEndPos = 42,
                                    lMaxLen = 8
                                }
                             };

            List<stHdrOO4Oindex> SNOICD9_idxList = new List<stHdrOO4Oindex>();
            SNOICD9_idx = SNOICD9_idxList;
// Composite primary key listing SNOCode before ICD9Code. lKeyLen adds each width plus 2: (19 + 2)
// + (11 + 2) = 34, and siFldsInKey matches the two-element array.
SNOICD9_idx.Add(new stHdrOO4Oindex(){
                        szTableName = "SNOICD9",
                        siIdxId = 1,
                        szName = "SNOICD9_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 34,
                        siColIdxId = new short[]{1, 2}
                    });
// lRecSize 44 is Inactive's lEndPos 42 plus 2; siPrimaryIdx 0 is the list position of the only
// index.
SNOICD9_tab = new stHdrOO4Otbl(){
	                        szTableName = "SNOICD9",
                            siNumCol = 3,
                            lRecSize = 44,
                            lBufSize = 50,
                            pColumn = SNOICD9_col,
                            siNumIdx = 1,
                            siPrimaryIdx = 0,
                            pIndex = SNOICD9_idx
                        };
        }
    }
}
