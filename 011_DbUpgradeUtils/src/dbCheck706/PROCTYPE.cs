/*
 * Describes the PROCTYPE table in the same form: three columns, all with siType 96, and a
 * two-column primary index. The constructor also builds a header from both lists, and GetTableDefn
 * returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class PROCTYPE
    {
        public List<stHdrOO4Ocol> PROCTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PROCTYPE_idx { get; set; }
        public stHdrOO4Otbl PROCTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTYPE_tab;
        }

        public PROCTYPE()
        {
            // Here lMaxLen is one more than lPrec for every column (8 for 7, 7 for 6, 3 for 2) and
            // equals lEndPos minus lBegPos. Each next column starts after a 2-byte gap.
            PROCTYPE_col = new List<stHdrOO4Ocol> {
                    new stHdrOO4Ocol { siColId = 1,
                           szName = "Procedure",
                           siType = 96,
                           lPrec = 7,
                           lBegPos = 0,
                           lEndPos = 8,
                           lMaxLen = 8 } ,
                    new stHdrOO4Ocol { siColId = 2,
                           szName = "Service",
                           siType = 96,
                           lPrec = 6,
                           lBegPos = 10,
                           lEndPos = 17,
                           lMaxLen = 7 } ,
                    new stHdrOO4Ocol { siColId = 3,
                           szName = "ServiceType",
                           siType = 96,
                           lPrec = 2,
                           lBegPos = 19,
                           lEndPos = 22,
                           lMaxLen = 3 }
            };
            // lKeyLen 19 covers Procedure and Service, 8+2 plus 7+2, and equals ServiceType's
            // lBegPos.
            PROCTYPE_idx = new List<stHdrOO4Oindex> {
                    new stHdrOO4Oindex { szTableName = "PROCTYPE" ,
                           siIdxId = 1 ,
                           szName = "PROCTYPE_PRIMARY" ,
                           siPrimary = 1 ,
                           siUnique = 1 ,
                           siFldsInKey = 2 ,
                           lKeyLen = 19,
                           siColIdxId = new short[] {1,2}
                        }
            };
            // lRecSize 24 is ServiceType's end, 22, plus 2. siNumCol and siNumIdx are typed in by
            // hand, so they must be kept in step with the list lengths.
            PROCTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCTYPE",
                siNumCol = 3,
                lRecSize = 24,
                lBufSize = 30,
                pColumn = PROCTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCTYPE_idx
            };
        }
    }
}
