/*
 * Holds a fixed description of the INVHOLD table, created in the constructor as four column
 * records, one index flagged primary and unique on column 1, and a table record pointing at both
 * lists. GetTableDefn returns that record as stored, and the public setters allow any part to be
 * replaced afterwards.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class INVHOLD
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> INVHOLD_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> INVHOLD_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl INVHOLD_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.INVHOLD_tab;
        }

        /// <summary>
        /// The sizes are the same as INVADJ: four columns ending at 60 give lRecSize 62, and
        /// siPrimaryIdx 0 is the zero-based position of the only index in the list.
        /// </summary>
        public INVHOLD()
        {
            //table: INVHOLD - define column info
            this.INVHOLD_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    // Spans run 0..7, 9..40, 42..50 and 52..60, so moving one column means
                    // shifting every later lBegPos and lEndPos.
                    siColId = 1, szName = "InvHold", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4, szName = "IsInDispute", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8
                },
            };

            //table: INVHOLD - define index info
            this.INVHOLD_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                // The key length of 9 comes from the InvHold column's lMaxLen of 7 plus 2.
                szTableName = "INVHOLD", siIdxId = 1, szName = "INVHOLD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}
            },
            };

            //table: INVHOLD - table definition
            this.INVHOLD_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "INVHOLD", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = this.INVHOLD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INVHOLD_idx
            };
        }
    }
}
