/*
 * Builds the PRACBILL table metadata in its constructor: three columns, one unique primary index
 * on Practice and ProdType, and a table descriptor that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PRACBILL
    {
        public List<dbCheckShared.stHdrOO4Ocol> PRACBILL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PRACBILL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PRACBILL_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PRACBILL_tab;
        }

        public PRACBILL()
        {
            PRACBILL_col = new List<dbCheckShared.stHdrOO4Ocol>{
    new dbCheckShared.stHdrOO4Ocol{ siColId= 1, szName= "Practice", siType=   2, lPrec=  10, lBegPos=  0, lEndPos=  8, lMaxLen=  8},
    new dbCheckShared.stHdrOO4Ocol{ siColId= 2, szName= "ProdType", siType=  96, lPrec=   1, lBegPos= 10, lEndPos= 12, lMaxLen=  2},
    new dbCheckShared.stHdrOO4Ocol{ siColId= 3, szName= "ClaimDoctor", siType=  96, lPrec=  10, lBegPos= 14, lEndPos= 25, lMaxLen= 11}
};

            List<dbCheckShared.stHdrOO4Oindex> pmbIx = new List<dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId {1, 2} names Practice then ProdType by siColId; siPrimaryIdx 0 below
            // selects this single entry.
            pmbIx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PRACBILL", siIdxId = 1, szName = "PRACBILL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new Int16[] { 1, 2 } });


            PRACBILL_idx = pmbIx;

            // ClaimDoctor ends at 25, so lRecSize is 27; the descriptor keeps references to the
            // lists assigned just above, so they are set first.
            PRACBILL_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PRACBILL", siNumCol = 3, lRecSize = 27, lBufSize = 30, pColumn = PRACBILL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PRACBILL_idx };
        }
    }
}
