/*
 * Defines the PROCTYPE table layout in memory: three columns with their byte ranges, a two-column
 * unique primary index, and a header tying them together, which GetTableDefn returns. For these
 * columns lMaxLen is lPrec plus one and equals lEndPos minus lBegPos; for Service, 6+1=7 and
 * 17−10=7.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PROCTYPE
    {
        public List<stHdrOO4Ocol> PROCTYPE_col { set; get; }
        public List<stHdrOO4Oindex> PROCTYPE_idx { set; get; }
        public stHdrOO4Otbl PROCTYPE_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTYPE_tab;
        }

        public PROCTYPE()
        {
            PROCTYPE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1  , szName = "Procedure"      , siType = 96, lPrec = 7  , lBegPos = 0    , lEndPos = 8    , lMaxLen = 8  },
                new stHdrOO4Ocol{siColId = 2  , szName = "Service"        , siType = 96, lPrec = 6  , lBegPos = 10   , lEndPos = 17   , lMaxLen = 7  },
                new stHdrOO4Ocol{siColId = 3  , szName = "ServiceType"    , siType = 96, lPrec = 2  , lBegPos = 19   , lEndPos = 22   , lMaxLen = 3  }
            };

            // lKeyLen 19 adds 2 to each key column's width: Procedure (8) and Service (7) give
            // (8+2)+(7+2)=19. siFldsInKey 2 counts the entries in siColIdxId.
            PROCTYPE_idx = new List<stHdrOO4Oindex>{
                new stHdrOO4Oindex { szTableName = "PROCTYPE", siIdxId = 1, szName = "PROCTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{ 1, 2} }
            };

            PROCTYPE_tab = new stHdrOO4Otbl { szTableName = "PROCTYPE", siNumCol = 3, lRecSize = 24, lBufSize = 30, pColumn = PROCTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROCTYPE_idx };
        }
    }
}
