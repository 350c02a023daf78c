// File: PTRCGRP.cs
//
// purpose: Define class for PTRCGRP table

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Builds a literal description of the PTRCGRP table: five columns, a single primary index and
    /// a table definition. GetTableDefn returns the object built here.
    /// </summary>
    public class PTRCGRP
    {
        public List<stHdrOO4Ocol> PTRCGRP_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRP_idx { get; set; }
        public stHdrOO4Otbl PTRCGRP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRP_tab;
        }

        public PTRCGRP()
        {
            // PTRCGRP database PRODUCTION environment
            PTRCGRP_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol() { siColId = 1, szName = "PtRcGrp", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 3, szName = "RcGroup", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L }
};
            List<stHdrOO4Oindex> tmpIdx = new List<stHdrOO4Oindex>();
            // Only column 1 is indexed. Patient and RcGroup have no index entry.
            tmpIdx.Add(new stHdrOO4Oindex() { szTableName = "PTRCGRP", siIdxId = 1, szName = "PTRCGRP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });
            PTRCGRP_idx = tmpIdx;

            // lRecSize 50 is the last lEndPos of 48 plus two. siPrimaryIdx 0 is the position of
            // the only index.
            PTRCGRP_tab = new stHdrOO4Otbl() { szTableName = "PTRCGRP", siNumCol = 5, lRecSize = 50L, lBufSize = 74L, pColumn = PTRCGRP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTRCGRP_idx }; 
        }
    }
}
