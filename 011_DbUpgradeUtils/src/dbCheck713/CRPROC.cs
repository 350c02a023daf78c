/*
 * Holds a hard-coded schema description of the CRPROC table in the shared dbCheck structures. The
 * constructor fills a column list and an index list, then wraps both in a table header that
 * GetTableDefn hands back. No value is read from a database; every size and position is a literal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CRPROC
    {
        public List<stHdrOO4Ocol> CRPROC_col { get; set; }
        public List<stHdrOO4Oindex> CRPROC_idx { get; set; }
        public stHdrOO4Otbl CRPROC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CRPROC_tab;
        }

        public CRPROC()
        {
            // Each column's lMaxLen equals lEndPos minus lBegPos, and the next column starts two
            // past the previous end: 0..8, then 10..18.
            CRPROC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,szName="ConsReq",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="Procedure",siType=96,lPrec=7,lBegPos=10,lEndPos=18,lMaxLen=8},
            };

            CRPROC_idx = new List<stHdrOO4Oindex>();
            CRPROC_idx.Add(new stHdrOO4Oindex { szTableName = "CRPROC", siIdxId = 1, szName = "CRPROC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            // siNumCol and siNumIdx are counted once here, so items added to the lists later do
            // not change them.
            CRPROC_tab = new
            stHdrOO4Otbl
            {
                szTableName = "CRPROC",
                siNumCol =(short) CRPROC_col.Count,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = CRPROC_col,
                siNumIdx =(short) CRPROC_idx.Count,
                siPrimaryIdx = 0,
                pIndex = CRPROC_idx
            };
        }
    }
}
