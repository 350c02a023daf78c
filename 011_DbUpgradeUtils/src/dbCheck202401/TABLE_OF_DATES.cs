/*
 * Defines the single-column TABLE_OF_DATES table, its one index and the table record that wraps
 * them, with GetTableDefn returning that record once the constructor has run.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TABLE_OF_DATES
    {

        public List<stHdrOO4Ocol> TABLE_OF_DATES_col { get; set; }

        public List<stHdrOO4Oindex> TABLE_OF_DATES_idx { get; set; }

        public stHdrOO4Otbl TABLE_OF_DATES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TABLE_OF_DATES_tab;
        }

        public TABLE_OF_DATES()
        {
            this.TABLE_OF_DATES_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // ONEDAY is the only column, with siType 12 and lMaxLen 8, so lRecSize below
                    // is 8 + 2 = 10, and lBufSize has the same value.
                    siColId = 1, szName="ONEDAY", siType= 12, lPrec= 1, lBegPos= 0, lEndPos= 8, lMaxLen= 8
                },
            };

            List<stHdrOO4Oindex> whatever = new List<stHdrOO4Oindex>();

            // This index is marked unique but not primary (siPrimary 0). lKeyLen 10 is ONEDAY's
            // lMaxLen of 8 plus 2.
            whatever.Add(new stHdrOO4Oindex
            {
                szTableName = "TABLE_OF_DATES",
                siIdxId = 1,
                szName = "TABLE_OF_DATES_PK",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                                        1,
                                        },
            });
            this.TABLE_OF_DATES_idx = whatever;

            // siPrimaryIdx 0 refers to the only entry in the index list, TABLE_OF_DATES_PK.
            this.TABLE_OF_DATES_tab = new stHdrOO4Otbl()
            {
                szTableName = "TABLE_OF_DATES",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = this.TABLE_OF_DATES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TABLE_OF_DATES_idx
            };
        }
    }
}
