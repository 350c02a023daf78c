/*
 * Defines the TXCUST table layout in its constructor: nine column descriptors, one index over the
 * first two columns, and a header linking them, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXCUST
    {
        public List<stHdrOO4Ocol> TXCUST_col { get; set; }

        public List<stHdrOO4Oindex> TXCUST_idx { get; set; }

        public stHdrOO4Otbl TXCUST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXCUST_tab;
        }

        public TXCUST()
        {
            #region config_db_table_column

            // Offsets advance by each span plus two. For siType 96 and siType 1 rows lMaxLen is
            // lPrec plus one, so Heading (12) spans 30 to 43, Question (20) spans 45 to 66 and
            // Response (30) spans 88 to 119. The siType 2 rows span 8.
            TXCUST_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId=1, szName="Treatme2", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol() { siColId=2, szName="TxQuest", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol() { siColId=3, szName="Item", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol() { siColId=4, szName="Heading", siType=96, lPrec=12, lBegPos=30, lEndPos=43, lMaxLen=13},
                new stHdrOO4Ocol() { siColId=5, szName="Question", siType=1, lPrec=20, lBegPos=45, lEndPos=66, lMaxLen=21},
                new stHdrOO4Ocol() { siColId=6, szName="ResponseType", siType=2, lPrec=5, lBegPos=68, lEndPos=76, lMaxLen=8},
                new stHdrOO4Ocol() { siColId=7, szName="RespCode", siType=2, lPrec=5, lBegPos=78, lEndPos=86, lMaxLen=8},
                new stHdrOO4Ocol() { siColId=8, szName="Response", siType=1, lPrec=30, lBegPos=88, lEndPos=119, lMaxLen=31},
                new stHdrOO4Ocol() { siColId=9, szName="Deleted", siType=2, lPrec=5, lBegPos=121, lEndPos=129, lMaxLen=8}
            };
            #endregion config_db_table_column

            #region config_db_table_index
            List<stHdrOO4Oindex> TXCUSTOindexList = new List<stHdrOO4Oindex>();
            // The only index, primary and unique, over Treatme2 and TxQuest; lKeyLen 20 is two
            // columns of 8 + 2.
            TXCUSTOindexList.Add(new stHdrOO4Oindex(){ szTableName="TXCUST", siIdxId=1, szName="TXCUST_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId= new short[] { 1,2 }});
            TXCUST_idx = TXCUSTOindexList;
            #endregion config_db_table_index

            #region config_db_table

            // siNumCol 9 and siNumIdx 1 match the lists, and lRecSize 131 is Deleted's lEndPos 129
            // plus two. siPrimaryIdx 0 points at the sole index.
            TXCUST_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXCUST",
                siNumCol = 9,
                lRecSize = 131,
                lBufSize = 162,
                pColumn = TXCUST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXCUST_idx
            };
            #endregion config_db_table
        }
    }
}
