/*
 * Describes the two-column PTIMPADD table. Its PtImplnt id is also its unique primary key, and
 * ReadableBarCode is a text column. The constructor builds the column list, then the index list,
 * then the header holding both, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 
{
    public class PTIMPADD
    {
        #region SetColumnsAndIndex

        public List<stHdrOO4Ocol> PTIMPADD_col { get; set; }

        public List<stHdrOO4Oindex> PTIMPADD_idx { get; set; }

        public stHdrOO4Otbl PTIMPADD_tab { get; set; }

        #endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPADD_tab;
        }

        public PTIMPADD()
        {
            // ReadableBarCode has lPrec 1000 and lMaxLen 1001, so it runs from 10 to 1011. That
            // makes the record size 1013, which is the lEndPos plus 2.
            PTIMPADD_col = new List<stHdrOO4Ocol>() 
    		{
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 1, szName = "PtImplnt", siType = 2, lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 2, szName = "ReadableBarCode", siType = 1, lPrec = 1000 , lBegPos = 10 , lEndPos = 1011 , lMaxLen = 1001}
            };

            PTIMPADD_idx = new List<stHdrOO4Oindex>();

            PTIMPADD_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTIMPADD",
                    siIdxId = 1,
                    szName = "PTIMPADD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 },
                }
            );

            // siPrimaryIdx 0 points at the single index added above. siNumCol 2 matches the column
            // list.
            PTIMPADD_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTIMPADD",
                siNumCol = 2,
                lRecSize = 1013,
                lBufSize = 1014,
                pColumn = PTIMPADD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTIMPADD_idx
            };
        }


    }
}
