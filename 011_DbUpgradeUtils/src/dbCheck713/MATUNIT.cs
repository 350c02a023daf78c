/*
 * Defines MATUNIT as a single UnitDesc column that doubles as its unique primary key, built into a
 * header returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class MATUNIT
    {
        public List<stHdrOO4Ocol> MATUNIT_col { get; set; }
        public List<stHdrOO4Oindex> MATUNIT_idx { get; set; }
        public stHdrOO4Otbl MATUNIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return MATUNIT_tab; }
        public MATUNIT()
        {
            // UnitDesc uses lPrec 10 and lMaxLen 11, matching the UnitDesc column in MATERIAL.
            MATUNIT_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol() { siColId = 1, szName = "UnitDesc", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 }
            };

            List<stHdrOO4Oindex> ldxArr = new List<stHdrOO4Oindex>();
            // lKeyLen 13 is UnitDesc's lMaxLen of 11 plus two.
            ldxArr.Add(new stHdrOO4Oindex()
            {
                szTableName = "MATUNIT",
                siIdxId = 1,
                szName = "MATUNIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 1 }
            });
            MATUNIT_idx = ldxArr;

            // lRecSize 13 is the lone column's lEndPos, 11, plus two; siPrimaryIdx 0 is the first
            // and only entry in MATUNIT_idx.
            MATUNIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "MATUNIT",
                siNumCol = 1,
                lRecSize = 13,
                lBufSize = 14,
                pColumn = MATUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MATUNIT_idx
            };
        }

    }
}
