/*
 * Supplies a fixed definition of the CTBLACC table: three columns, a unique primary index on the
 * first two, and a header that carries both lists. The constructor builds everything, and
 * GetTableDefn returns the stored header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CTBLACC
    {
        public List<stHdrOO4Ocol> CTBLACC_col { get; set; }
        public List<stHdrOO4Oindex> CTBLACC_idx { get; set; }
        public stHdrOO4Otbl CTBLACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CTBLACC_tab;
        }

        public CTBLACC()
        {
            CTBLACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,szName="CTblFile",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="SLevel",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,szName="Access",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
            };

            CTBLACC_idx = new List<stHdrOO4Oindex>();
            // Only CTblFile and SLevel form the key, so Access is left out; lKeyLen 20 is (8+2)
            // for each key column.
            CTBLACC_idx.Add(new stHdrOO4Oindex { szTableName = "CTBLACC", siIdxId = 1, szName = "CTBLACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            // lRecSize 30 is Access's lEndPos 28 plus two; siNumCol and siNumIdx are short copies
            // of the list counts taken here.
            CTBLACC_tab = new
            stHdrOO4Otbl
            {
                szTableName = "CTBLACC",
                siNumCol = (short)CTBLACC_col.Count,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = CTBLACC_col,
                siNumIdx = (short)CTBLACC_idx.Count,
                siPrimaryIdx = 0,
                pIndex = CTBLACC_idx
            };
        }
    }

}
