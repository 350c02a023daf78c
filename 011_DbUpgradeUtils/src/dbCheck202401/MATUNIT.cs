/*
 * Describes the one-column MATUNIT table, keyed uniquely on UnitDesc. GetTableDefn returns the
 * assembled table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MATUNIT
    {
        public List<stHdrOO4Ocol> MATUNIT_col { get; set; }
        public List<stHdrOO4Oindex> MATUNIT_idx { get; set; }
        public stHdrOO4Otbl MATUNIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MATUNIT_tab;
        }

        public MATUNIT()
        {
            // Populate the columns
            MATUNIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // An 11-byte field at offset 0, with lMaxLen equal to lPrec 10 plus 1. It is
                    // laid out the same as UnitDesc in MATERIAL.
                    siColId = 1,
                    szName = "UnitDesc",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 11,
                    lMaxLen = 11
                }
            };

            // Populate the indexes
            MATUNIT_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 13 is the 11-byte column plus 2, and lRecSize below is also 13. lBufSize is
            // set separately to 14, one more than lRecSize.
            MATUNIT_idx.Add(new stHdrOO4Oindex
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

            // Populate the table
            MATUNIT_tab = new stHdrOO4Otbl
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
