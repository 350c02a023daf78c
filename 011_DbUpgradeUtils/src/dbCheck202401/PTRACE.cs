/*
 * Defines table PTRACE as data: four columns, one index and a header that the constructor fills
 * from the two lists and GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTRACE
    {
        public List<stHdrOO4Ocol> PTRACE_col { get; set; } = new List<stHdrOO4Ocol>()
        {
      new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 2, szName = "Race", siType = 0x60, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 }
,    new stHdrOO4Ocol { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }    
        };
        /// <summary>
        /// The only index, which is also the primary one, keys on Patient and Race together
        /// (siColIdxId 1 and 2). Its lKeyLen of 19 is a literal, and nothing here computes it from
        /// the columns.
        /// </summary>
        public List<stHdrOO4Oindex> PTRACE_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex { szTableName= "PTRACE", siIdxId = 1, szName = "PTRACE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{ 1, 2 } }
        };

        public stHdrOO4Otbl PTRACE_tab { get; set; }

        public PTRACE()
        {
            // lRecSize 39 is Audit's lEndPos of 37 plus two, and siPrimaryIdx 0 selects the single
            // index entry.
            PTRACE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRACE",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = PTRACE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRACE_idx,
            };
        }
 
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRACE_tab;
        }
    }
}
