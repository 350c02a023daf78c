/*
 * Builds a fixed description of the TXHVACC table in the constructor. It holds three columns, one
 * unique primary index over the first two, and a table record that carries the counts and sizes
 * and refers to both lists. GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXHVACC
    {
        /// <summary>
        /// Columns in record order, siColId 1 to 3. Each column starts two positions after the
        /// previous lEndPos: 0–8, 10–18, 20–28.
        /// </summary>
        public List<stHdrOO4Ocol> TXHVACC_col { get; set; }
        public List<stHdrOO4Oindex> TXHVACC_idx { get; set; }
        public stHdrOO4Otbl TXHVACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVACC_tab;
        }
        public TXHVACC()
        {
            TXHVACC_col = new List<stHdrOO4Ocol>()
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
                        szName = "SLevel",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 3,
                        szName = "Access",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8

                    }
                };
            // The key is siColId 1 and 2. lKeyLen 20 is (8 + 2) + (8 + 2): each key column counts
            // as its lMaxLen plus the two-position gap it takes in the record.
            List<stHdrOO4Oindex> idx=new List<stHdrOO4Oindex>();
            idx.Add(
                      new stHdrOO4Oindex()
                        {
                            szTableName = "TXHVACC",
                            siIdxId = 1,
                            szName = "TXHVACC_PRIMARY",
                            siPrimary = 1,
                            siUnique = 1,
                            siFldsInKey = 2,
                            lKeyLen = 20,
                            siColIdxId = new short[] { 1, 2 },
                        });
            TXHVACC_idx = idx;

            // Built last because pColumn and pIndex read the two properties above, which are null
            // until they are assigned. lRecSize 30 is the last lEndPos 28 plus 2. siPrimaryIdx 0
            // is the list position of the index marked siPrimary 1.
            TXHVACC_tab = new stHdrOO4Otbl()
                {
                    szTableName = "TXHVACC",
                    siNumCol = 3,
                    lRecSize = 30,
                    lBufSize = 42,
                    pColumn = TXHVACC_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = TXHVACC_idx
                };
        }
    }
}
