/*
 * Describes the four-column INISET table. It has a unique primary index on Iniset, and both lists
 * are wrapped in a table descriptor that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class INISET
    {
        public List<stHdrOO4Ocol> INISET_col { get; set; }
        public List<stHdrOO4Oindex> INISET_idx { get; set; }
        public stHdrOO4Otbl INISET_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INISET_tab;

        }
        public INISET()
        {
            // Description spans 51 bytes, from 20 to 71, so Station begins at 73 and ends at 81.
            INISET_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol{siColId=1,szName="Iniset",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=2,szName="IsTemplate",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=3,szName="Description",siType=1,lPrec=50,lBegPos=20,lEndPos=71,lMaxLen=51 },
            new stHdrOO4Ocol{siColId=4,szName="Station",siType=2,lPrec=10,lBegPos=73,lEndPos=81,lMaxLen=8 }
            };
            List<stHdrOO4Oindex> tIdx = new List<stHdrOO4Oindex>();
            tIdx.Add(new stHdrOO4Oindex { szTableName = "INISET", siIdxId = 1, szName = "INISET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            INISET_idx = tIdx;
            // lRecSize 83 is Station's lEndPos, 81, plus two. lBufSize 98 is a literal that is 15
            // more than the record size.
            INISET_tab = new stHdrOO4Otbl
            {
                szTableName = "INISET",
                siNumCol = 4,
                lRecSize = 83,
                lBufSize = 98,
                pColumn = INISET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INISET_idx
            };
        }
    }
}
