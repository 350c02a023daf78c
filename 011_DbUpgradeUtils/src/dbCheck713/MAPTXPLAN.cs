/*
 * Lays out the MAPTXPLAN table: four columns and a unique primary index over the first three,
 * gathered into a header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class MAPTXPLAN
    {
        public List<stHdrOO4Ocol> MAPTXPLAN_col { get; set; }
        public List<stHdrOO4Oindex> MAPTXPLAN_idx { get; set; }
        public stHdrOO4Otbl MAPTXPLAN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return MAPTXPLAN_tab; }
        public MAPTXPLAN()
        {
            // Session carries lPrec 0 but still gets lMaxLen 8, like the other siType 2 columns
            // here.
            MAPTXPLAN_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol() { siColId = 1, szName = "TableName", siType = 1, lPrec = 16, lBegPos = 0, lEndPos = 17, lMaxLen = 17 },
new stHdrOO4Ocol() { siColId = 2, szName = "Session", siType = 2, lPrec = 0, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 3, szName = "Old", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 4, szName = "New", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> ldxArr = new List<stHdrOO4Oindex>();
            // siColIdxId lists 1-based siColId values, and siFldsInKey matches its length. lKeyLen
            // sums each key column's lMaxLen plus two: (17+2)+(8+2)+(8+2) = 39.
            ldxArr.Add(new stHdrOO4Oindex()
            {
                szTableName = "MAPTXPLAN",
                siIdxId = 1,
                szName = "MAPTXPLAN_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 39,
                siColIdxId = new short[] { 1, 2, 3 }
            });
            MAPTXPLAN_idx = ldxArr;

            // lRecSize 49 is New's lEndPos, 47, plus two; siPrimaryIdx 0 picks the only entry in
            // pIndex.
            MAPTXPLAN_tab = new stHdrOO4Otbl()
            {
                szTableName = "MAPTXPLAN",
                siNumCol = 4,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = MAPTXPLAN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MAPTXPLAN_idx
            };
        }


    }
}
