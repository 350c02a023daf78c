/*
 * Gives the one-column MATCAT table definition: a Category text field that is also the table's
 * unique primary key, wrapped in a header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class MATCAT
    {
        public List<stHdrOO4Ocol> MATCAT_col { get; set; }
        public List<stHdrOO4Oindex> MATCAT_idx { get; set; }
        public stHdrOO4Otbl MATCAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return MATCAT_tab; }
        public MATCAT()
        {
            // Category has lPrec 15 and lMaxLen 16, one more than the precision, as with the other
            // siType 1 columns.
            MATCAT_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol() { siColId = 1, szName = "Category", siType = 1, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 }
            };

            List<stHdrOO4Oindex> ldxArr = new List<stHdrOO4Oindex>();
            // lKeyLen 18 is Category's 16 plus two, the same figure as lRecSize because the key
            // covers the whole record.
            ldxArr.Add(new stHdrOO4Oindex()
            {
                szTableName = "MATCAT",
                siIdxId = 1,
                szName = "MATCAT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] { 1 }
            });
            MATCAT_idx = ldxArr;

            MATCAT_tab = new stHdrOO4Otbl()
            {
                szTableName = "MATCAT",
                siNumCol = 1,
                lRecSize = 18,
                lBufSize = 18,
                pColumn = MATCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MATCAT_idx
            };


        }
    }
}
