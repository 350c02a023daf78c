// File:    PTRACE.cs
//
// purpose: Define class for PTRACE table

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Builds a literal description of the PTRACE table: four columns, one composite primary index
    /// and a table definition. GetTableDefn returns the object built here.
    /// </summary>
    public class PTRACE
    {
        public List<stHdrOO4Ocol> PTRACE_col { get; set; }
        public List<stHdrOO4Oindex> PTRACE_idx { get; set; }
        public stHdrOO4Otbl PTRACE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRACE_tab;
        }

        public PTRACE()
        {
            // PTRACE database PRODUCTION environment

        PTRACE_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 2, szName = "Race", siType = 96, lPrec = 6L, lBegPos = 10L, lEndPos = 17L, lMaxLen = 7L },
        new stHdrOO4Ocol() { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 19L, lEndPos = 27L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 29L, lEndPos = 37L, lMaxLen = 8L }
        };
            List<stHdrOO4Oindex> tmpIdx = new List<stHdrOO4Oindex>();
            // The only index is the primary key on Patient and Race together, with siColIdxId
            // naming siColId values 1 and 2. The unique flag applies to the pair, not to either
            // column alone.
            tmpIdx.Add(new stHdrOO4Oindex() { szTableName = "PTRACE", siIdxId = 1, szName = "PTRACE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19L, siColIdxId = new short[] { 1, 2 } });
            PTRACE_idx = tmpIdx;

            // siPrimaryIdx 0 is the list position of the single index. lRecSize 39 is the last
            // lEndPos of 37 plus two.
            PTRACE_tab = new stHdrOO4Otbl() { szTableName = "PTRACE", siNumCol = 4, lRecSize = 39L, lBufSize = 50L, pColumn = PTRACE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTRACE_idx }; 
        }
    }
}
