/*
 * Constructs the SNOCODE table description: four column descriptors, one primary index on the
 * SNOCode column, and a table descriptor over both lists, which GetTableDefn returns. The
 * positions, key length and record size are derived from each other, so a width change must be
 * carried through to lBegPos, lEndPos, lKeyLen and lRecSize.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707

{
    public class SNOCODE
    {
        public List<stHdrOO4Ocol> SNOCODE_col { get; set; }
        public List<stHdrOO4Oindex> SNOCODE_idx { get; set; }
        public stHdrOO4Otbl SNOCODE_tab { get; set; }
        /// <summary>
        /// Returns the descriptor stored by the constructor, or a replacement set through the
        /// public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
         return this.SNOCODE_tab;
        }
        public SNOCODE()
        {
// SNOCode and Description take lPrec + 1 bytes (18 → 19, 255 → 256), Inactive takes 8, and
// EffectiveDate (type 12) also takes 8 despite lPrec 1. Each column starts two past the previous
// lEndPos: Description ends at 21 + 256 = 277 and EffectiveDate begins at 279.
SNOCODE_col = new List<stHdrOO4Ocol>{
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
                                    szName = "Description",
                                    siType = 1,
                                    lPrec= 255,
                                    lBegPos= 21,
                                    lEndPos = 277,
                                    lMaxLen = 256
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 3,
                                    szName = "EffectiveDate",
                                    siType = 12,
                                    lPrec= 1,
                                    lBegPos= 279,
                                    lEndPos = 287,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 4,
                                    szName = "Inactive",
                                    siType = 2,
                                    lPrec= 5,
                                    lBegPos= 289,
                                    lEndPos = 297,
                                    lMaxLen = 8
                                }
                             };

            List<stHdrOO4Oindex> SNOCODE_idxList = new List<stHdrOO4Oindex>();
            SNOCODE_idx = SNOCODE_idxList;
// Key on siColId 1 alone: its lMaxLen of 19 plus 2 gives lKeyLen 21.
SNOCODE_idx.Add(new stHdrOO4Oindex(){
                        szTableName = "SNOCODE",
                        siIdxId = 1,
                        szName = "SNOCODE_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 21,
                        siColIdxId = new short[]{1}
                    });
// With a single index, the primary one sits at list position 0, hence siPrimaryIdx 0. lRecSize 299
// is Inactive's lEndPos 297 plus 2.
SNOCODE_tab = new stHdrOO4Otbl(){
	                        szTableName = "SNOCODE",
                            siNumCol = 4,
                            lRecSize = 299,
                            lBufSize = 314,
                            pColumn = SNOCODE_col,
                            siNumIdx = 1,
                            siPrimaryIdx = 0,
                            pIndex = SNOCODE_idx
                        };
        }
    }
}
