/*
 * Describes the three-column INFOPACC table. A single unique index keys on its first two columns,
 * and GetTableDefn returns the table descriptor that points at both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class INFOPACC
    {
        public List<stHdrOO4Ocol> INFOPACC_col { get; set; }
        public List<stHdrOO4Oindex> INFOPACC_idx { get; set; }
        public stHdrOO4Otbl INFOPACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INFOPACC_tab;

        }
        public INFOPACC()
        {
            INFOPACC_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol{siColId=1,szName="InfoProc",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=2,szName="SLevel",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=3,szName="Access",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8 }
            };
            List<stHdrOO4Oindex> tIdx = new List<stHdrOO4Oindex>();
            // The key is InfoProc then SLevel, siColId 1 and 2, each with lPrec 10, which gives
            // lKeyLen 20.
            tIdx.Add(new stHdrOO4Oindex { szTableName = "INFOPACC", siIdxId = 1, szName = "INFOPACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            INFOPACC_idx = tIdx;
            // lRecSize 30 is Access's lEndPos, 28, plus two.
            INFOPACC_tab = new stHdrOO4Otbl
            {
                szTableName = "INFOPACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = INFOPACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INFOPACC_idx
            };
        }
    }
}
