/*
 * Builds a fixed description of the V_PTLETTER_MU table: eight columns, two indexes, and a table
 * entry that links them. The lists are assigned before the table entry, whose initializer reads
 * them, and GetTableDefn returns that entry.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    using System.Data.Common;
    using System;

    public class V_PTLETTER_MU
    {
        /// <summary>
        /// Date and AppDate are siType 12 with lPrec 1, yet each still takes eight bytes (103..111
        /// and 133..141). lMaxLen is therefore not one more than lPrec for every type. Description
        /// follows the plus-one rule: lPrec 80 gives lMaxLen 81.
        /// </summary>
        public List<stHdrOO4Ocol> V_PTLETTER_MU_col { get; set; }
        public List<stHdrOO4Oindex> V_PTLETTER_MU_idx { get; set; }
        public stHdrOO4Otbl V_PTLETTER_MU_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return V_PTLETTER_MU_tab;
        }

        public V_PTLETTER_MU()
        {
            //
            // Column Definitions
            //
            V_PTLETTER_MU_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 1, lPrec = 80, lBegPos = 20, lEndPos = 101, lMaxLen = 81 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Status", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 }
            };
            //
            // Index Definitions
            //
            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            // The primary index carries its own stored name rather than the TABLE_SUFFIX pattern
            // used by the second index. It is first in the list, which matches siPrimaryIdx 0
            // below.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "V_PTLETTER_MU",
                siIdxId = 1,
                szName = "SYS_C_SNAP$_841PTLETTER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique index on Patient (column 2). Its key length of 10 is that column's
            // lMaxLen of 8 plus 2.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "V_PTLETTER_MU",
                siIdxId = 2,
                szName = "V_PTLETTER_MU_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            V_PTLETTER_MU_idx = idxs;

            // lRecSize 153 is Status's lEndPos of 151 plus 2. siNumCol 8 and siNumIdx 2 are
            // literals that must match the lists above.
            V_PTLETTER_MU_tab = new stHdrOO4Otbl()
            {
                szTableName = "V_PTLETTER_MU",
                siNumCol = 8,
                lRecSize = 153,
                lBufSize = 186,
                pColumn = V_PTLETTER_MU_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = V_PTLETTER_MU_idx
            };
        }
    }
}
