/*
 * Describes the PCACCESS table as literal data: four columns, a three-column primary key, a
 * two-column secondary key, and a table descriptor built from both lists. GetTableDefn returns
 * that descriptor.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PCACCESS
    {
        public List<stHdrOO4Ocol> PCACCESS_col { get; set; }
        public List<stHdrOO4Oindex> PCACCESS_idx { get; set; }
        public stHdrOO4Otbl PCACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PCACCESS_tab;
        }

        public PCACCESS()
        {
            // All four columns are 8 bytes wide, so offsets step by 10 and the last one ends at
            // 38, which gives lRecSize 40.
            this.PCACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "RecType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };
            this.PCACCESS_idx = new List<stHdrOO4Oindex>();

            // Key length sums lMaxLen plus 2 for each key column, so three columns of 8 give 3 ×
            // 10 = 30.
            this.PCACCESS_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PCACCESS",
                siIdxId = 1,
                szName = "PCACCESS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 1, 2, 3 }
            });

            // Key columns need not be adjacent: this key skips column 2 and uses PCView and
            // SLevel, so siFldsInKey is 2 and lKeyLen is 2 × 10 = 20. It is non-unique, and its
            // columns are the primary key without RecType.
            this.PCACCESS_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PCACCESS",
                siIdxId = 2,
                szName = "PCACCESS_SLEVELKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 3 }
            });

            // siPrimaryIdx 0 is the primary entry's position in PCACCESS_idx, and siNumIdx 2
            // counts both entries.
            this.PCACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "PCACCESS",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = this.PCACCESS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PCACCESS_idx
            };
        }
    }
}
