/*
 * Defines the TXHVHIDE table as two siType 2 columns that together form its unique primary key,
 * wrapped in a table record that GetTableDefn returns. The constructor fills the column list, then
 * the index list, then the record that points at both.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXHVHIDE
    {
        public List<stHdrOO4Ocol> TXHVHIDE_col { get; set; }
        public List<stHdrOO4Oindex> TXHVHIDE_idx { get; set; }

        public stHdrOO4Otbl TXHVHIDE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVHIDE_tab;
        }

        public TXHVHIDE()
        {
            // Both columns are siType 2 with lMaxLen 8 even though lPrec is 10. They occupy 0–8
            // and 10–18 with a two-position gap between them.
            TXHVHIDE_col = new List<stHdrOO4Ocol>()
                {
                    new stHdrOO4Ocol()
                    {
                        siColId = 1,
                        szName = "TxHView",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 2,
                        szName = "ColIndex",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    }
                };
            // lKeyLen 20 is (8 + 2) + (8 + 2), because the key uses every column of the table.
            List<stHdrOO4Oindex> idx=new List<stHdrOO4Oindex>();
            idx.Add(
                     new stHdrOO4Oindex()
                        {
                            szTableName = "TXHVHIDE",
                            siIdxId = 1,
                            szName = "TXHVHIDE_PRIMARY",
                            siPrimary = 1,
                            siUnique = 1,
                            siFldsInKey = 2,
                            lKeyLen = 20,
                            siColIdxId = new short[] { 1, 2 },
                        });
            TXHVHIDE_idx = idx;

            // lRecSize 20 is the last lEndPos 18 plus 2. The record must come after both lists: it
            // reads both list properties at this point, and they are null before they are
            // assigned.
            TXHVHIDE_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXHVHIDE",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = TXHVHIDE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVHIDE_idx
            };
        }
    }
}
