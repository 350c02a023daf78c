/*
 * Describes the FUSERTICKET table: three 8-byte columns in a 30-byte record and a primary key on
 * Id. The constructor builds the columns, then the key, then the header that refers to both lists,
 * and GetTableDefn returns that header.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class FUSERTICKET
    {
        public List<stHdrOO4Ocol> FUSERTICKET_col { get; set; }

        public List<stHdrOO4Oindex> FUSERTICKET_idx { get; set; }

        public stHdrOO4Otbl FUSERTICKET_tab { get; set; }

        /// <summary>
        /// Returns the stored header and does not rebuild it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FUSERTICKET_tab;
        }

        public FUSERTICKET()
        {
            this.FUSERTICKET_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // Three 8-byte columns separated by 2-byte gaps: 0 to 8, 10 to 18 and 20 to
                    // 28. Date has siType 12 and lPrec 1 but the same 8-byte width as the siType 2
                    // columns.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex index = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "FUSERTICKET";
            index.siIdxId = 1;
            index.szName = "FUSERTICKET_PK";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // Id's 8 bytes plus the 2-byte gap give 10.
            index.lKeyLen = 10;
            index.siColIdxId = new short[1] { 1 };
            indexes.Add(index);
            this.FUSERTICKET_idx = indexes;
            // lRecSize 30 is Date's lEndPos 28 plus 2. siPrimaryIdx 0 names FUSERTICKET_PK, the
            // only entry. siNumCol 3 equals the number of column descriptors above.
            this.FUSERTICKET_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "FUSERTICKET",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = this.FUSERTICKET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.FUSERTICKET_idx
            };
        }
    }
}
