/*
 * Describes the three-column DISTEMPL table and its one primary key, which spans two columns, then
 * wraps them in a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class DISTEMPL
    {
        public List<stHdrOO4Ocol> DISTEMPL_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = @"Provider", siType = 96, lPrec= 10, lBegPos= 0,  lEndPos = 11, lMaxLen = 11 },
            new stHdrOO4Ocol { siColId = 2, szName = @"Template", siType = 96, lPrec= 6 , lBegPos= 13, lEndPos = 20, lMaxLen =  7 },
            new stHdrOO4Ocol { siColId = 3, szName = @"Description", siType = 96, lPrec= 30 , lBegPos= 22, lEndPos = 53, lMaxLen = 31 }
        };

        public List<stHdrOO4Oindex> DISTEMPL_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = @"DISTEMPL", siIdxId= 1, szName = @"DISTEMPL_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 2, lKeyLen=22, siColIdxId = new short[] {1, 2} }
        };

        public stHdrOO4Otbl DISTEMPL_tab { get; set; } 
        public stHdrOO4Otbl GetTableDefn()
        {
            return DISTEMPL_tab;
        }

        public DISTEMPL()
        {
            // lRecSize 55 is Description's lEndPos of 53 plus 2.
            DISTEMPL_tab = new stHdrOO4Otbl
            {
                szTableName = "DISTEMPL", siNumCol = 3, lRecSize = 55, lBufSize = 62, pColumn = DISTEMPL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DISTEMPL_idx
            };
        }
    }
}
