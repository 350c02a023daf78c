/*
 * Builds a fixed, in-memory description of the ATTYPE table. The constructor fills four column
 * entries, one index entry and a table entry that points at both lists, and GetTableDefn hands out
 * that table entry.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ATTYPE
    {
        public List<stHdrOO4Ocol>? ATTYPE_col { get; set; }
        public List<stHdrOO4Oindex>? ATTYPE_idx { get; set; }
        public stHdrOO4Otbl? ATTYPE_tab { get; set; }

        /// <summary>
        /// Returns the property as it stands, so assigning ATTYPE_tab after construction changes
        /// what callers get here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ATTYPE_tab;
        }
        public ATTYPE()
        {
            // Each column begins two past the previous column's lEndPos, and lMaxLen equals
            // lEndPos - lBegPos. The table's lRecSize of 40 is the last lEndPos, 38, plus 2.
            ATTYPE_col = [
                new stHdrOO4Ocol{siColId = 1, szName = @"Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                new stHdrOO4Ocol{siColId = 2, szName = @"Stored", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8, },
                new stHdrOO4Ocol{siColId = 3, szName = @"AtSect", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8, },
                new stHdrOO4Ocol{siColId = 4, szName = @"AtTab", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8, },];

            ATTYPE_idx = [
                new stHdrOO4Oindex{szTableName = @"ATTYPE", siIdxId = 1, szName = @"ATTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [1,] },];

            ATTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = @"ATTYPE",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = ATTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATTYPE_idx
            };

        }
    }
}
