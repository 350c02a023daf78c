/*
 * Describes the PTRACE table layout as data: four columns, one primary index and a table entry
 * that ties them together. The constructor builds these in order, and GetTableDefn returns the
 * table entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTRACE
    {
        #region C# Class Properties

        /// <summary>
        /// Race is siType 96 with lPrec 6, so it takes lMaxLen 7 (bytes 10 to 17). Each column
        /// starts two bytes after the previous lEndPos.
        /// </summary>
        public List<stHdrOO4Ocol>   PTRACE_col { get; set; }
        public List<stHdrOO4Oindex> PTRACE_idx { get; set; }
        /// <summary>
        /// lRecSize 39 is Deleted's start of 19 up to Audit's lEndPos of 37, plus the two-byte gap.
        /// </summary>
        public stHdrOO4Otbl         PTRACE_tab { get; set; }

        #endregion

        #region C# Class Methods

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRACE_tab;
        }

        #endregion

        #region Constructure

        public PTRACE()
        {
            ////////////// Table Columns
            PTRACE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Race", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }
            };

            ////////////// Indexes
            PTRACE_idx = new List<stHdrOO4Oindex>();
            // This is the only index, so siPrimaryIdx is 0. It is a unique two-field key, Patient
            // then Race (siColId 1 and 2), so one patient can hold several rows as long as each
            // has a different Race.
            PTRACE_idx.Add(new stHdrOO4Oindex() { szTableName = "PTRACE", siIdxId = 1, szName = "PTRACE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });

            ////////////// Table Definition
            PTRACE_tab = new stHdrOO4Otbl()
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
        #endregion
    }
}
