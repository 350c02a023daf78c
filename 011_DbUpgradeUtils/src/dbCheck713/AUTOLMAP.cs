/*
 * Builds a fixed description of the AUTOLMAP table as literals: a list of three column records,
 * one primary index record, and a header whose pColumn and pIndex point at those same two lists.
 * GetTableDefn only returns that header, which the constructor has already filled.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class AUTOLMAP
    {
        public List<stHdrOO4Ocol> AUTOLMAP_col { set; get; }
        public List<stHdrOO4Oindex> AUTOLMAP_idx { set; get; }
        public stHdrOO4Otbl AUTOLMAP_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AUTOLMAP_tab;
        }

        public AUTOLMAP()
        {
            AUTOLMAP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                // Each column spans lBegPos to lEndPos = lBegPos + lMaxLen, and the next column
                // starts two bytes later: Id 0 to 8, Value 10 to 18, DisplayText 20 to 276, so
                // lRecSize is 276 + 2 = 278.
                siColId = 1,
                szName = "Id",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                siColId = 2,
                szName = "Value",
                siType = 2,
                lPrec = 5,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                siColId = 3,
                szName = "DisplayText",
                siType = 1,
                lPrec = 255,
                lBegPos = 20,
                lEndPos = 276,
                lMaxLen = 256
                }
            };
            AUTOLMAP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                // siColIdxId holds siColId values, so the key covers Id and Value, and lKeyLen 20
                // is 10 for each of the two key columns.
                szTableName = "AUTOLMAP",
                siIdxId = 1,
                szName = "AUTOLMAP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
                }
            };
            AUTOLMAP_tab = new stHdrOO4Otbl
            {
                szTableName = "AUTOLMAP",
                siNumCol = 3,
                lRecSize = 278,
                lBufSize = 286,
                pColumn = AUTOLMAP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AUTOLMAP_idx
            };
        }
    }
}
