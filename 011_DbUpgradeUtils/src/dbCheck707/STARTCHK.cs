/*
 * Constructs the STARTCHK table description: six columns, a non-unique index on Appointment, a
 * primary key on StartChk, and a table descriptor that GetTableDefn returns. The Appointment index
 * is added before the primary one, so the primary index sits at list position 1, and siPrimaryIdx
 * carries that position. Reordering the Add calls without changing siPrimaryIdx would leave it
 * pointing at the Appointment index.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707

{
    public class STARTCHK
    {
        public List<stHdrOO4Ocol> STARTCHK_col { get; set; }
        public List<stHdrOO4Oindex> STARTCHK_idx { get; set; }
        public stHdrOO4Otbl STARTCHK_tab { get; set; }
        /// <summary>
        /// Returns the descriptor built by the constructor, unless a caller has replaced it through
        /// the setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
         return this.STARTCHK_tab;
        }
        public STARTCHK()
        {
// Five columns are type 2 at 8 bytes each. Provider is type 96 and takes lPrec 10 + 1 = 11,
// spanning 30 to 41, so AppUser starts at 43.
STARTCHK_col = new List<stHdrOO4Ocol>{
                                new stHdrOO4Ocol(){
                                    siColId = 1,
                                    szName = "StartChk",
                                    siType = 2,
                                    lPrec = 10,
                                    lBegPos= 0,
                                    lEndPos = 8,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 2,
                                    szName = "Patient",
                                    siType = 2,
                                    lPrec= 10,
                                    lBegPos= 10,
                                    lEndPos = 18,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 3,
                                    szName = "Appointment",
                                    siType = 2,
                                    lPrec= 10,
                                    lBegPos= 20,
                                    lEndPos = 28,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 4,
                                    szName = "Provider",
                                    siType = 96,
                                    lPrec= 10,
                                    lBegPos= 30,
                                    lEndPos = 41,
                                    lMaxLen = 11
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 5,
                                    szName = "AppUser",
                                    siType = 2,
                                    lPrec= 10,
                                    lBegPos= 43,
                                    lEndPos = 51,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 6,
                                    szName = "Audit",
                                    siType = 2,
                                    lPrec= 10,
                                    lBegPos= 53,
                                    lEndPos = 61,
                                    lMaxLen = 8
                                }
                             };

            // The local and the property refer to one List, so the Add calls below fill the list
            // that pIndex receives.
            List<stHdrOO4Oindex> STARTCHK_idxList = new List<stHdrOO4Oindex>();
            STARTCHK_idx = STARTCHK_idxList;
// Non-unique key on siColId 3 (Appointment), with width 8 + 2 = 10.
STARTCHK_idx.Add(new stHdrOO4Oindex(){
                        szTableName = "STARTCHK",
                        siIdxId = 1,
                        szName = "STARTCHK_APPOINTMENT",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[]{3}
                    });
// This is the second Add, at list position 1, which siPrimaryIdx below refers to; siIdxId 2 is a
// separate, one-based number. The key width is 8 + 2 = 10.
STARTCHK_idx.Add(new stHdrOO4Oindex(){
                        szTableName = "STARTCHK",
                        siIdxId = 2,
                        szName = "STARTCHK_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[]{1}
                    });
// lRecSize 63 is Audit's lEndPos 61 plus 2. siNumCol 6 and siNumIdx 2 match the list counts.
STARTCHK_tab = new stHdrOO4Otbl(){
	                        szTableName = "STARTCHK",
                            siNumCol = 6,
                            lRecSize = 63,
                            lBufSize = 90,
                            pColumn = STARTCHK_col,
                            siNumIdx = 2,
                            siPrimaryIdx = 1,
                            pIndex = STARTCHK_idx
                        };
        }
    }
}
