/*
 * Describes the two-column TXHVDISC table. The constructor fills a column list, then a single
 * unique primary index on both columns, then a table record that refers to both lists.
 * GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXHVDISC
    {
        public List<stHdrOO4Ocol> TXHVDISC_col { get; set; }
        public List<stHdrOO4Oindex> TXHVDISC_idx { get; set; }

        public stHdrOO4Otbl TXHVDISC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVDISC_tab;
        }

        public TXHVDISC()
        {
            // The second column has siType 96, so its lMaxLen is lPrec + 1 (15 + 1 = 16) and it
            // spans 10 to 26. The siType 2 column keeps a fixed width of 8.
            TXHVDISC_col = new List<stHdrOO4Ocol>()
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
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 10,
                    lEndPos = 26,
                    lMaxLen = 16
                },
            };
            // lKeyLen 28 follows the same per-column rule as the other tables: (8 + 2) for column
            // 1 plus (16 + 2) for column 2.
            List<stHdrOO4Oindex> idx=new List<stHdrOO4Oindex>();
            idx.Add(
                        new stHdrOO4Oindex()
                        {
                            szTableName = "TXHVDISC",
                            siIdxId = 1,
                            szName = "TXHVDISC_PRIMARY",
                            siPrimary = 1,
                            siUnique = 1,
                            siFldsInKey = 2,
                            lKeyLen = 28,
                            siColIdxId = new short[] { 1, 2 },
                        });
            TXHVDISC_idx = idx;

            // lRecSize 28 is the last lEndPos 26 plus the two-position gap, and siNumCol 2 matches
            // the column list. The record is created after both lists because it reads their
            // properties here.
            TXHVDISC_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXHVDISC",
                siNumCol = 2,
                lRecSize = 28,
                lBufSize = 30,
                pColumn = TXHVDISC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVDISC_idx
            };


        }
    }
}
