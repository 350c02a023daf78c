/*
 * Describes the PROCKIT table in memory: eight columns with their byte positions and lengths
 * within a record, two indexes over those columns, and a header that ties both lists together. The
 * constructor builds all three, columns first, so GetTableDefn can return a complete header right
 * after construction.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PROCKIT
    {
        public List<stHdrOO4Ocol> PROCKIT_col { get; set; }
        public List<stHdrOO4Oindex> PROCKIT_idx { get; set; }
        public stHdrOO4Otbl PROCKIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCKIT_tab;
        }

        public PROCKIT()
        {
            // Each column starts two bytes after the previous lEndPos, and lEndPos minus lBegPos
            // equals lMaxLen. For example, ProcFrom spans 0 to 8 and ProcTo starts at 10.
            PROCKIT_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol(){siColId= 1,szName= "ProcFrom",siType= 96,lPrec= 7,lBegPos= 0,lEndPos= 8,lMaxLen= 8   },
            new stHdrOO4Ocol(){siColId= 2,szName= "ProcTo",siType= 96,lPrec= 7,lBegPos= 10,lEndPos= 18,lMaxLen= 8   },
            new stHdrOO4Ocol(){siColId= 3,szName= "KitType",siType= 96,lPrec= 6,lBegPos= 20,lEndPos= 27,lMaxLen= 7   },
            new stHdrOO4Ocol(){siColId= 4,szName= "ProvType",siType= 96,lPrec= 1,lBegPos= 29,lEndPos= 31,lMaxLen= 2   },
            new stHdrOO4Ocol(){siColId= 5,szName= "ProcKit",siType= 2,lPrec= 10,lBegPos= 33,lEndPos= 41,lMaxLen= 8   },
            new stHdrOO4Ocol(){siColId= 6,szName= "Type",siType= 2,lPrec= 5,lBegPos= 43,lEndPos= 51,lMaxLen= 8   },
            new stHdrOO4Ocol(){siColId= 7,szName= "Sundry",siType= 96,lPrec= 6,lBegPos= 53,lEndPos= 60,lMaxLen= 7   },
            new stHdrOO4Ocol(){siColId= 8,szName= "SundryFrq",siType= 2,lPrec= 5,lBegPos= 62,lEndPos= 70,lMaxLen= 8   }
            };
            List<stHdrOO4Oindex> tmp_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, so { 5 } keys on ProcKit; lKeyLen 10 is its lMaxLen
            // 8 plus the 2-byte gap.
            tmp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCKIT",
                siIdxId = 1,
                szName = "PROCKIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            }
            );
            // Two key columns of lMaxLen 8 give lKeyLen (8 + 2) + (8 + 2) = 20.
            tmp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCKIT",
                siIdxId = 2,
                szName = "PROCKIT_PROCKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            }
            );

            PROCKIT_idx = tmp_idx;

            // This must come after both lists are set, because pColumn and pIndex take those same
            // list objects. lRecSize 72 is SundryFrq's lEndPos 70 plus 2, and siNumCol and
            // siNumIdx are counts kept by hand.
            PROCKIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCKIT",
                siNumCol = 8,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = PROCKIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PROCKIT_idx
            };
        }
    }
}
