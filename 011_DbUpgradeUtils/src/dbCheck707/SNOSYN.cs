/*
 * Constructs the SNOSYN table description: two columns and one primary key over both, wrapped in a
 * table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707

{
    public class SNOSYN
    {
        public List<stHdrOO4Ocol> SNOSYN_col { get; set; }
        public List<stHdrOO4Oindex> SNOSYN_idx { get; set; }
        public stHdrOO4Otbl SNOSYN_tab { get; set; }
        /// <summary>
        /// Returns the descriptor built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
         return this.SNOSYN_tab;
        }
        public SNOSYN()
        {
// SNOCode spans 0 to 19 (lPrec 18 + 1). Synonym starts two later, at 21, and takes 256 bytes
// (lPrec 255 + 1), ending at 277.
SNOSYN_col = new List<stHdrOO4Ocol>{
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
                                    szName = "Synonym",
                                    siType = 1,
                                    lPrec= 255,
                                    lBegPos= 21,
                                    lEndPos = 277,
                                    lMaxLen = 256
                                }
                             };

            List<stHdrOO4Oindex> SNOSYN_idxList = new List<stHdrOO4Oindex>();
            SNOSYN_idx = SNOSYN_idxList;
// The key covers both columns, so its length equals the whole record: (19 + 2) + (256 + 2) = 279,
// the same as lRecSize below.
SNOSYN_idx.Add(new stHdrOO4Oindex(){
                        szTableName = "SNOSYN",
                        siIdxId = 1,
                        szName = "SNOSYN_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 279,
                        siColIdxId = new short[]{1, 2}
                    });
// lRecSize 279 is Synonym's lEndPos 277 plus 2. siNumCol and siNumIdx match the list counts, and
// siPrimaryIdx 0 is the primary index's list position.
SNOSYN_tab = new stHdrOO4Otbl(){
	                        szTableName = "SNOSYN",
                            siNumCol = 2,
                            lRecSize = 279,
                            lBufSize = 282,
                            pColumn = SNOSYN_col,
                            siNumIdx = 1,
                            siPrimaryIdx = 0,
                            pIndex = SNOSYN_idx
                        };
        }
    }
}
