/*
 * Defines the AUTOLMAP table layout of three columns and one index, assembled in the constructor
 * and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class AUTOLMAP
    {
        public List<stHdrOO4Ocol>? AUTOLMAP_col { get; set; }
        public List<stHdrOO4Oindex>? AUTOLMAP_idx { get; set; }
        public stHdrOO4Otbl? AUTOLMAP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AUTOLMAP_tab;
        }
        public AUTOLMAP()
        {
            AUTOLMAP_col = [
                new stHdrOO4Ocol{siColId = 1, szName = @"Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                new stHdrOO4Ocol{siColId = 2, szName = @"Value", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8, },
                new stHdrOO4Ocol{siColId = 3, szName = @"DisplayText", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256, },];

            // siUnique is 1 on this sole key over Id and then Value, so the pair, not Id alone, is
            // the unique key. It sits at position 0, which matches siPrimaryIdx. Its two 8-long
            // columns give lKeyLen (8 + 2) * 2 = 20.
            AUTOLMAP_idx = [
                new stHdrOO4Oindex{szTableName = @"AUTOLMAP", siIdxId = 1, szName = @"AUTOLMAP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = [1,2,] },];

            // lRecSize 278 is DisplayText's lEndPos, 276, plus 2.
            AUTOLMAP_tab = new stHdrOO4Otbl
            {
                szTableName = @"AUTOLMAP",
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
