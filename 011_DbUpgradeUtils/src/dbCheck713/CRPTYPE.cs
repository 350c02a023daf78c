/*
 * Describes the CRPTYPE table as fixed data: two columns, one unique primary index over both, and
 * a table header built from them in the constructor and returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CRPTYPE
    {
        public List<stHdrOO4Ocol> CRPTYPE_col { get; set; }
        public List<stHdrOO4Oindex> CRPTYPE_idx { get; set; }
        public stHdrOO4Otbl CRPTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CRPTYPE_tab;
        }

        public CRPTYPE()
        {
            CRPTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,szName="ConsReq",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="ProvType",siType=96,lPrec=1,lBegPos=10,lEndPos=12,lMaxLen=2},
            };

            CRPTYPE_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 14 is each key column's lMaxLen plus two, summed: (8+2) + (2+2).
            CRPTYPE_idx.Add(new stHdrOO4Oindex { szTableName = "CRPTYPE", siIdxId = 1, szName = "CRPTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1, 2 } });

            // lRecSize 14 is the last column's lEndPos 12 plus two; siPrimaryIdx 0 points at the
            // first and only entry of the index list.
            CRPTYPE_tab = new
            stHdrOO4Otbl
            {
                szTableName = "CRPTYPE",
                siNumCol =(short) CRPTYPE_col.Count,
                lRecSize = 14,
                lBufSize = 14,
                pColumn = CRPTYPE_col,
                siNumIdx = (short)CRPTYPE_idx.Count,
                siPrimaryIdx = 0,
                pIndex = CRPTYPE_idx
            };
        }
    }

}
