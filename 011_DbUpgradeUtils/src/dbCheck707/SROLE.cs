/*
 * Constructs the SROLE table description: ten columns, two index entries, and a table descriptor
 * that GetTableDefn returns. RIGHTS (type 113) has an lMaxLen of 484 that does not follow from its
 * lPrec of 1, and Comment reserves 4001 bytes, so together they take 4485 of the 4592-byte record.
 * The second index entry lists no columns, so code reading pIndex has to cope with a zero-length
 * key.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707

{
    public class SROLE
    {
        /// <summary>
        /// Ten descriptors, siColId 1 to 10 in list order; the primary key refers to SRole by
        /// siColId 1.
        /// </summary>
        public List<stHdrOO4Ocol> SROLE_col { get; set; }
        /// <summary>
        /// Two entries; the primary one is added first, which is why siPrimaryIdx is 0.
        /// </summary>
        public List<stHdrOO4Oindex> SROLE_idx { get; set; }
        public stHdrOO4Otbl SROLE_tab { get; set; }
        /// <summary>
        /// Returns the descriptor built by the constructor, unless a caller has replaced it through
        /// the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
         return this.SROLE_tab;
        }
        /// <summary>
        /// Fills the columns first, then the indexes, then the table descriptor, which needs both
        /// lists already assigned.
        /// </summary>
        public SROLE()
        {
// Positions follow lEndPos = lBegPos + lMaxLen, with each column starting two past the previous
// end: RIGHTS spans 83 + 484 = 567, and Comment starts at 569 and ends at 569 + 4001 = 4570. The
// type 2 columns take 8 bytes each, and the type 1 columns take lPrec + 1 (30 → 31, 4000 → 4001).
SROLE_col = new List<stHdrOO4Ocol>{
                                new stHdrOO4Ocol(){
                                    siColId = 1,
                                    szName = "SRole",
                                    siType = 2,
                                    lPrec = 10,
                                    lBegPos= 0,
                                    lEndPos = 8,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 2,
                                    szName = "Description",
                                    siType = 1,
                                    lPrec= 30,
                                    lBegPos= 10,
                                    lEndPos = 41,
                                    lMaxLen = 31
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 3,
                                    szName = "IsAdmin",
                                    siType = 2,
                                    lPrec= 5,
                                    lBegPos= 43,
                                    lEndPos = 51,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 4,
                                    szName = "DefaultRights",
                                    siType = 2,
                                    lPrec= 5,
                                    lBegPos= 53,
                                    lEndPos = 61,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 5,
                                    szName = "CanLogonAsUser",
                                    siType = 2,
                                    lPrec= 5,
                                    lBegPos= 63,
                                    lEndPos = 71,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 6,
                                    szName = "IsRider",
                                    siType = 2,
                                    lPrec= 5,
                                    lBegPos= 73,
                                    lEndPos = 81,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 7,
                                    szName = "RIGHTS",
                                    siType = 113,
                                    lPrec= 1,
                                    lBegPos= 83,
                                    lEndPos = 567,
                                    lMaxLen = 484
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 8,
                                    szName = "Comment",
                                    siType = 1,
                                    lPrec= 4000,
                                    lBegPos= 569,
                                    lEndPos = 4570,
                                    lMaxLen = 4001
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 9,
                                    szName = "Deleted",
                                    siType = 2,
                                    lPrec= 5,
                                    lBegPos= 4572,
                                    lEndPos = 4580,
                                    lMaxLen = 8
                                },
                                new stHdrOO4Ocol(){
                                    siColId= 10,
                                    szName = "PAdminAccess",
                                    siType = 2,
                                    lPrec= 5,
                                    lBegPos= 4582,
                                    lEndPos = 4590,
                                    lMaxLen = 8
                                }
                             };

            List<stHdrOO4Oindex> SROLE_idxList = new List<stHdrOO4Oindex>();
            SROLE_idx = SROLE_idxList;
// Key on SRole only, with width 8 + 2 = 10.
SROLE_idx.Add(new stHdrOO4Oindex(){
                        szTableName = "SROLE",
                        siIdxId = 1,
                        szName = "SROLE_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[]{1}
                    });
// Marked unique but not primary, with siFldsInKey 0, lKeyLen 0 and an empty siColIdxId array. The
// zeros agree with each other, since key length is summed over key columns and there are none.
SROLE_idx.Add(new stHdrOO4Oindex(){
                        szTableName = "SROLE",
                        siIdxId = 2,
                        szName = "SYS_IL0000035258C00007$$",
                        siPrimary = 0,
                        siUnique = 1,
                        siFldsInKey = 0,
                        lKeyLen = 0,
                        siColIdxId = new short[]{}
                    });
// lRecSize 4592 is PAdminAccess's lEndPos 4590 plus 2; siNumIdx 2 also counts the column-less
// entry.
SROLE_tab = new stHdrOO4Otbl(){
	                        szTableName = "SROLE",
                            siNumCol = 10,
                            lRecSize = 4592,
                            lBufSize = 4634,
                            pColumn = SROLE_col,
                            siNumIdx = 2,
                            siPrimaryIdx = 0,
                            pIndex = SROLE_idx
                        };
        }
    }
}
