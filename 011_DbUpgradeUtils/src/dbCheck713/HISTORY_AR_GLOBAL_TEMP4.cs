/*
 * Defines the one-column HISTORY_AR_GLOBAL_TEMP4 table: a single 8-byte double named History at
 * offsets 0 to 8, with no indexes.
 */
namespace DbUpgradeUtils.dbCheck713
{
    public class HISTORY_AR_GLOBAL_TEMP4
    {
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP4_col { get; set; }
        /// <summary>
        /// Never assigned, so it stays null on every instance.
        /// </summary>
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP4_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP4_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return HISTORY_AR_GLOBAL_TEMP4_tab;
        }

        public HISTORY_AR_GLOBAL_TEMP4()
        {
            HISTORY_AR_GLOBAL_TEMP4_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "History", siType = (short)DbUpgradeUtils.dbCheckShared.DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            };

            // lRecSize 10 is the column's end at 8 plus the two-byte gap, and lBufSize has the
            // same value. siNumIdx is 0 and pIndex is null rather than an empty list, so code that
            // reads this definition must handle a null index list.
            HISTORY_AR_GLOBAL_TEMP4_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "HISTORY_AR_GLOBAL_TEMP4",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = HISTORY_AR_GLOBAL_TEMP4_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
}
