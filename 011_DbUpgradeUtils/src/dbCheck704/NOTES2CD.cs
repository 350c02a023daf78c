/*
 * Builds a fixed description of the three-column table NOTES2CD: column spans, one index, and a
 * table entry tying them together with sizes and the primary index position.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class NOTES2CD
    {
        public List<stHdrOO4Ocol>   NOTES2CD_col { get; set; }
        public List<stHdrOO4Oindex> NOTES2CD_idx { get; set; }
        public stHdrOO4Otbl         NOTES2CD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NOTES2CD_tab;
        }
        public NOTES2CD()
        {
            // Columns follow two bytes apart; Code, type 96 with lPrec 7, takes 8 bytes, from 10
            // to 18.
            NOTES2CD_col = new List<stHdrOO4Ocol>()
                    {
                      new stHdrOO4Ocol() { siColId =  1, szName = "Auto", siType =   2, lPrec =  10, lBegPos =    0, lEndPos =    8, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  2, szName = "Code", siType =  96, lPrec =   7, lBegPos =   10, lEndPos =   18, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  3, szName = "Item", siType =   2, lPrec =   5, lBegPos =   20, lEndPos =   28, lMaxLen =    8 }
                    };

            List<stHdrOO4Oindex> AddList9 = new List<stHdrOO4Oindex>();
            // The primary key covers Auto and Item (siColId 1 and 3) and skips Code, so lKeyLen is
            // 2 × (8 + 2) = 20.
            AddList9.Add(new stHdrOO4Oindex()
            {
                szTableName = "NOTES2CD",
                siIdxId = 1,
                szName = "NOTES2CD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[2] { 1, 3 },
            });
            NOTES2CD_idx = AddList9;
            // siPrimaryIdx is 0 because the primary is the first and only index entry. lRecSize is
            // Item's lEndPos 28 plus the two-byte gap, 30.
            NOTES2CD_tab = new stHdrOO4Otbl()
            {
                szTableName = "NOTES2CD",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 34,
                pColumn = NOTES2CD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = NOTES2CD_idx
            };
        }
    }
}
