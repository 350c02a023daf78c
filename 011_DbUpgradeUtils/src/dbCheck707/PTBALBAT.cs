/*
 * Builds, in its constructor, a fixed description of the PTBALBAT table: five column records of
 * mixed type codes and widths, two index records and a table record that joins them. Callers
 * create an instance and read the table record through GetTableDefn. The lists inside the table
 * record are the same objects exposed by the public properties.
 */
using System.Collections.Generic;


namespace DbUpgradeUtils.dbCheck707
{
    public class PTBALBAT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTBALBAT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTBALBAT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTBALBAT_tab { get; set; }
        /// <summary>
        /// Returns the current PTBALBAT_tab, which the constructor always sets.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTBALBAT_tab;
        }
        public PTBALBAT()
        {
            // Widths differ here, but the spacing rule still holds: each lBegPos is the previous
            // lEndPos plus 2. For example, Method is 11 bytes from 20 to 31, so AsAtDate starts at
            // 33 rather than 30. Changing a width shifts every later column.
            PTBALBAT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Batch",siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Method", siType = 1, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "AsAtDate", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Mode", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }

            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTBALBAT_idx_tmp;
            PTBALBAT_idx_tmp = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            PTBALBAT_idx_tmp.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTBALBAT",
                siIdxId = 1,
                szName = "PTBALBAT_ASATDATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 0,
                siColIdxId = new short[1]
            });
            // This is the only index marked both primary and unique. Its key is Batch, siColId 1,
            // with lKeyLen 10 for one 8-byte column.
            PTBALBAT_idx_tmp.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTBALBAT",
                siIdxId = 2,
                szName = "PTBALBAT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            PTBALBAT_idx = PTBALBAT_idx_tmp;
            // lRecSize 53 is the last lEndPos, 51, plus 2. siPrimaryIdx 1 equals the zero-based
            // position of PTBALBAT_PRIMARY in pIndex. siNumCol 5 and siNumIdx 2 match the list
            // counts.
            PTBALBAT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "PTBALBAT", siNumCol = 5, lRecSize = 53, lBufSize = 74, pColumn = PTBALBAT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTBALBAT_idx };
        }
    }
}
