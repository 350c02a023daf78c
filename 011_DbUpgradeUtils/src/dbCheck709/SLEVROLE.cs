/*
 * Defines the SLEVROLE table in memory as three siType 2 columns, a unique primary index over
 * SLevel and SRole, and a non-unique index over SRole alone. The constructor builds these into the
 * table entry that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class SLEVROLE
    {
        public List<stHdrOO4Ocol> SLEVROLE_col { get; set; }
        public List<stHdrOO4Oindex> SLEVROLE_idx { get; set; }
        public stHdrOO4Otbl SLEVROLE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SLEVROLE_tab;
        }
        public SLEVROLE()
        {
            // Each column is 8 bytes with a two-byte gap, so SLevel, SRole and Audit start at 0,
            // 10 and 20.
            SLEVROLE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };
            // lKeyLen is 10 per key column: 20 for the two-column primary index and 10 for the
            // SRole index. That index's siColIdxId value of 2 is SRole's siColId.
            SLEVROLE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    szTableName = "SLEVROLE",
                    siIdxId = 1,
                    szName = "SLEVROLE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] {1,2},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "SLEVROLE",
                    siIdxId = 2,
                    szName = "SLEVROLE_SROLEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {2},
                },};
            // siNumIdx 2 must match the two index entries. siPrimaryIdx 0 lines up with the first
            // entry, which has siPrimary set to 1.
            SLEVROLE_tab = new stHdrOO4Otbl()
            {
                szTableName = "SLEVROLE",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = SLEVROLE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SLEVROLE_idx,
            };
        }
    }
}
