/*
 * Builds the INIITEM table's definition from four column descriptors and one two-field primary
 * index. GetTableDefn returns the table descriptor that links them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class INIITEM
    {
        public List<stHdrOO4Ocol> INIITEM_col { get; set; }
        public List<stHdrOO4Oindex> INIITEM_idx { get; set; }
        public stHdrOO4Otbl INIITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INIITEM_tab;

        }
        public INIITEM()
        {
            // ValueStr takes 4001 bytes from 30, ending at 4031.
            INIITEM_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol{siColId=1,szName="Iniset",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=2,szName="Inidef",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=3,szName="ValueNum",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=4,szName="ValueStr",siType=1,lPrec=4000,lBegPos=30,lEndPos=4031,lMaxLen=4001 }
            };
            List<stHdrOO4Oindex> tIdx = new List<stHdrOO4Oindex>();
            // The key is Iniset then Inidef, in that order. With 10 per key field, lKeyLen is 20.
            tIdx.Add(new stHdrOO4Oindex { szTableName = "INIITEM", siIdxId = 1, szName = "INIITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            INIITEM_idx = tIdx;
            // lRecSize 4033 is 4031 plus two, and lBufSize 4046 is a literal that is not computed
            // from the columns.
            INIITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "INIITEM",
                siNumCol = 4,
                lRecSize = 4033,
                lBufSize = 4046,
                pColumn = INIITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INIITEM_idx
            };
        }
    }
}
