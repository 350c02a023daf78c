/*
 * Provides the TXHVMOD table layout: three siType 2 columns, a unique primary index on the first
 * two, and a table record that holds the counts and sizes. All of it is built in the constructor
 * and read back through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXHVMOD
    {
        public List<stHdrOO4Ocol> TXHVMOD_col { get; set; }
        public List<stHdrOO4Oindex> TXHVMOD_idx { get; set; }

        public stHdrOO4Otbl TXHVMOD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVMOD_tab;
        }

        public TXHVMOD()
        {
            // Columns 2 and 3 have lPrec 5 but keep lMaxLen 8, the same width as the lPrec 10
            // column. Each slot is 8 wide plus a two-position gap: 0–8, 10–18, 20–28.
            TXHVMOD_col = new List<stHdrOO4Ocol>()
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
                        szName = "Module",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 3,
                        szName = "Order",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                    }
                };
         
            // lKeyLen 20 is not the sum of lPrec (10 + 5 = 15). It is (8 + 2) + (8 + 2), the
            // record width of the two key columns.
            List<stHdrOO4Oindex> idx=new List<stHdrOO4Oindex>();
            idx.Add(
                         new stHdrOO4Oindex()
                        {
                            szTableName = "TXHVMOD",
                            siIdxId = 1,
                            szName = "TXHVMOD_PRIMARY",
                            siPrimary = 1,
                            siUnique = 1,
                            siFldsInKey = 2,
                            lKeyLen = 20,
                            siColIdxId = new short[] { 1, 2 },
                        });
            TXHVMOD_idx = idx;

            // siNumCol 3 and siNumIdx 1 repeat the list counts. Adding a column or an index means
            // updating them by hand, together with lRecSize (last lEndPos 28 + 2 = 30). The record
            // is built last because it reads both list properties.
            TXHVMOD_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXHVMOD",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = TXHVMOD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVMOD_idx
            };
        }
    }
}
