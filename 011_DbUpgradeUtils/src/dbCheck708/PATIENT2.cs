/*
 * Builds an in-memory description of the PATIENT2 table: thirteen column descriptors with byte
 * offsets into a record, three index descriptors, and a header holding both lists. The constructor
 * fills everything in one pass, and GetTableDefn returns that header, so callers only construct
 * the class and read the result.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
    public class PATIENT2
    {
        public List<stHdrOO4Ocol> PATIENT2_col { get; set; }
        public List<stHdrOO4Oindex> PATIENT2_idx { get; set; }
        public stHdrOO4Otbl PATIENT2_tab { get; set; }
        /// <summary>
        /// Returns whatever PATIENT2_tab holds and does not rebuild it; replacing PATIENT2_col or
        /// PATIENT2_idx after construction does not change what the header was given.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PATIENT2_tab;
        }
    public PATIENT2()
    {
                // Each lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes
                // later: Auto spans 0 to 8, so ChartId starts at 10. Type 96 text columns take one
                // byte more than lPrec, so ChartId with lPrec 15 has lMaxLen 16.
                PATIENT2_col = new List<stHdrOO4Ocol> {
                    //* siColId,  szName, siType, lPrec, lBegPos, lEndPos, lMaxLen,

                    new stHdrOO4Ocol  { siColId =  1 , szName = "Auto" , siType =  2 , lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  2 , szName = "ChartId" , siType =  96 , lPrec = 15 , lBegPos = 10 , lEndPos = 26 , lMaxLen = 16  } // char[16]
                    , new stHdrOO4Ocol  { siColId =  3 , szName = "LastName" , siType =  96 , lPrec = 31 , lBegPos = 28 , lEndPos = 60 , lMaxLen = 32  } // char[32]
                    , new stHdrOO4Ocol  { siColId =  4 , szName = "FirstName" , siType =  96 , lPrec = 31 , lBegPos = 62 , lEndPos = 94 , lMaxLen = 32  } // char[32]
                    , new stHdrOO4Ocol  { siColId =  5 , szName = "MidName" , siType =  96 , lPrec = 31 , lBegPos = 96 , lEndPos = 128 , lMaxLen = 32  } // char[32]
                    , new stHdrOO4Ocol  { siColId =  6 , szName = "Status" , siType =  2 , lPrec = 10 , lBegPos = 130 , lEndPos = 138 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  7 , szName = "User" , siType =  2 , lPrec = 10 , lBegPos = 140 , lEndPos = 148 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  8 , szName = "PtxPId" , siType =  2 , lPrec = 10 , lBegPos = 150 , lEndPos = 158 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  9 , szName = "ToothState" , siType =  96 , lPrec = 32 , lBegPos = 160 , lEndPos = 193 , lMaxLen = 33  } // char[33]
                    , new stHdrOO4Ocol  { siColId =  10 , szName = "PermanentState" , siType =  96 , lPrec = 32 , lBegPos = 195 , lEndPos = 228 , lMaxLen = 33  } // char[33]
                    , new stHdrOO4Ocol  { siColId =  11 , szName = "PrimaryState" , siType =  96 , lPrec = 32 , lBegPos = 230 , lEndPos = 263 , lMaxLen = 33  } // char[33]
                    , new stHdrOO4Ocol  { siColId =  12 , szName = "Date" , siType =  12 , lPrec = 1 , lBegPos = 265 , lEndPos = 273 , lMaxLen = 8  } // 8 bytes: double or date
                    , new stHdrOO4Ocol  { siColId =  13 , szName = "StationId" , siType =  2 , lPrec = 10 , lBegPos = 275 , lEndPos = 283 , lMaxLen = 8  } // 4 bytes: int
                };
                List<stHdrOO4Oindex> PATIENT2_idx_tmp = new List<stHdrOO4Oindex>();
                // Key columns are named by siColId, counted from 1: here ChartId, LastName and
                // FirstName. lKeyLen is each key column's lMaxLen plus two, summed: 18 + 34 + 34 =
                // 86.
                PATIENT2_idx_tmp.Add(new stHdrOO4Oindex
                    {
                        szTableName = "PATIENT2",
                        siIdxId = 1,
                        szName = "PATIENT2_ChartId",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 3,
                        lKeyLen = 86,
                        siColIdxId = new short [3] { 2, 3, 4,}
                    });
                // Unique primary key on Auto, with lKeyLen 10 (lMaxLen 8 plus two); the header's
                // siPrimaryIdx of 1 matches this entry's zero-based position.
                PATIENT2_idx_tmp.Add(new stHdrOO4Oindex
                    {
                        szTableName = "PATIENT2",
                        siIdxId = 2,
                        szName = "PATIENT2_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short [1] { 1,}
                    });
                // Non-unique key on PtxPId, siColId 8, with lKeyLen 10 by the same rule.
                PATIENT2_idx_tmp.Add(new stHdrOO4Oindex
                    {
                        szTableName = "PATIENT2",
                        siIdxId = 3,
                        szName = "PATIENT2_PtxPId",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short [1] { 8,}
                    });
                PATIENT2_idx = PATIENT2_idx_tmp;
                // Built last because it reads both lists, which would still be null if it came
                // first. lRecSize 285 is the last lEndPos of 283 plus two.
                PATIENT2_tab = new stHdrOO4Otbl
                {
                    szTableName = "PATIENT2",
                    siNumCol = 13,
                    lRecSize = 285,
                    lBufSize = 322,
                    pColumn = PATIENT2_col,
                    siNumIdx = 3,
                    siPrimaryIdx = 1,
                    pIndex = PATIENT2_idx
                };
    }
    }
    
}
