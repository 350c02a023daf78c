/*
 * Builds the metadata for the SLEVROLE table: three 8-byte columns, a unique primary index on the
 * first two and a non-unique index on the second, all wrapped in the table descriptor that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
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
            SLEVROLE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Offsets follow the same step as the other tables: 0 to 8, 10 to 18 and 20 to
                    // 28, each column 8 bytes long with a 2-byte gap between them.
                    siColId = 1,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SRole",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }

            };

            // The primary key spans SLevel and SRole, so its lKeyLen adds (8 + 2) for each column,
            // giving 20. The second index keys SRole alone with siUnique 0, so it allows repeated
            // SRole values.
            SLEVROLE_idx = new List<stHdrOO4Oindex>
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
                    siColIdxId = new short[] { 1, 2 }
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
                    siColIdxId = new short[] { 2 }
                }
            };

            // lRecSize 30 is Audit's lEndPos 28 plus 2. siPrimaryIdx 0 points at SLEVROLE_PRIMARY,
            // the first entry of SLEVROLE_idx, and siNumIdx 2 must match that list's count.
            SLEVROLE_tab = new stHdrOO4Otbl()
            {
                szTableName = "SLEVROLE",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = SLEVROLE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SLEVROLE_idx
            };

        }

    }
}
