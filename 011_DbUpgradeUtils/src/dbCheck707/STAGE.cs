/*
 * Constructs the STAGE table description: six columns, a primary key on Code, and a table
 * descriptor that GetTableDefn returns. The positions, the key length and the record size are all
 * derived from the column widths. A change to any width therefore shifts every later lBegPos and
 * lEndPos and lRecSize, and for Code also lKeyLen.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707

{
    public class STAGE
    {
        public List<stHdrOO4Ocol> STAGE_col { get; set; }
        public List<stHdrOO4Oindex> STAGE_idx { get; set; }
        public stHdrOO4Otbl STAGE_tab { get; set; }
        /// <summary>
        /// Returns the descriptor stored by the constructor, or whatever was later set through the
        /// public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
         return this.STAGE_tab;
        }
        public STAGE()
        {
// Code and Description are both type 96 here and take lPrec + 1 bytes (6 → 7, 30 → 31); the four
// type 2 columns take 8 each. Description spans 9 to 9 + 31 = 40, and DefaultUnits starts two
// later, at 42.
STAGE_col = new List<stHdrOO4Ocol>{
                                new stHdrOO4Ocol(){
                                    // siColId 1 is the value the primary key names in siColIdxId.
                                    siColId = 1,
                                    szName = "Code",
                                    siType = 96,
                                    lPrec = 6,
                                    lBegPos= 0,
                                    lEndPos = 7,
                                    lMaxLen = 7
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 2,
                                    szName = "Description",
                                    siType = 96,
                                    lPrec= 30,
                                    lBegPos= 9,
                                    lEndPos = 40,
                                    lMaxLen = 31
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 3,
                                    szName = "DefaultUnits",
                                    siType = 2,
                                    lPrec= 10,
                                    lBegPos= 42,
                                    lEndPos = 50,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 4,
                                    szName = "HasAppoint",
                                    siType = 2,
                                    lPrec= 5,
                                    lBegPos= 52,
                                    lEndPos = 60,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 5,
                                    szName = "DefaultMinutes",
                                    siType = 2,
                                    lPrec= 10,
                                    lBegPos= 62,
                                    lEndPos = 70,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 6,
                                    szName = "BkgColor",
                                    siType = 2,
                                    lPrec= 10,
                                    lBegPos= 72,
                                    lEndPos = 80,
                                    lMaxLen = 8
                                }
                             };

            // The local and the property hold the same List object, so adding through the property
            // fills the list that pIndex later receives.
            List<stHdrOO4Oindex> STAGE_idxList = new List<stHdrOO4Oindex>();
            STAGE_idx = STAGE_idxList;
// The key length is Code's lMaxLen of 7 plus 2, giving 9.
STAGE_idx.Add(new stHdrOO4Oindex(){
                        szTableName = "STAGE",
                        siIdxId = 1,
                        szName = "STAGE_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 9,
                        siColIdxId = new short[]{1}
                    });
// lRecSize 82 is BkgColor's lEndPos 80 plus 2. siPrimaryIdx 0 is the list position of the only
// index, while its siIdxId is 1.
STAGE_tab = new stHdrOO4Otbl(){
	                        szTableName = "STAGE",
                            siNumCol = 6,
                            lRecSize = 82,
                            lBufSize = 106,
                            pColumn = STAGE_col,
                            siNumIdx = 1,
                            siPrimaryIdx = 0,
                            pIndex = STAGE_idx
                        };
        }
    }
}
