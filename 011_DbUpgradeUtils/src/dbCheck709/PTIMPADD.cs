/*
 * Defines the two-column PTIMPADD table and its single primary index. Both are built in the
 * constructor and exposed through the header that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck709
{
    public class PTIMPADD
    {
        public List<stHdrOO4Ocol> PTIMPADD_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPADD_idx { get; set; }
        public stHdrOO4Otbl PTIMPADD_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPADD_tab;
        }

        public PTIMPADD()
        {
            // ReadableBarCode has lPrec 1000 and lMaxLen 1001, so it runs from 10 to 1011, and the
            // record ends at 1011 + 2 = 1013.
            PTIMPADD_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){ siColId = 1, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 2, szName = "ReadableBarCode", siType = 1, lPrec = 1000, lBegPos = 10, lEndPos = 1011, lMaxLen = 1001 },
            };

            PTIMPADD_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName ="PTIMPADD", siIdxId = 1, szName = "PTIMPADD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new []{(Int16)1 } },
            };

            // lBufSize 1014 is only one byte above lRecSize here. Both are fixed values rather
            // than computed from the columns, so they must be edited by hand if a column changes.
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
