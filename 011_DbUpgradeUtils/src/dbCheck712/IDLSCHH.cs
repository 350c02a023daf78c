/*
 * Describes the IDLSCHH table as fixed data: the constructor builds seventeen column descriptors
 * and two index descriptors, then wraps both lists in one table descriptor that GetTableDefn hands
 * back. Nothing is read from a database here, and every size and offset is a literal, so the
 * numbers must agree with one another by hand. Each column's lEndPos is lBegPos plus lMaxLen. The
 * next column starts two bytes after that, and lRecSize is the last lEndPos plus two.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class IDLSCHH
    {
        /// <summary>
        /// Column descriptors in siColId order; each entry's offsets depend on the widths of all
        /// earlier entries.
        /// </summary>
        public List<stHdrOO4Ocol> IDLSCHH_col { get; set; }
        public List<stHdrOO4Oindex> IDLSCHH_idx { get; set; }
        public stHdrOO4Otbl IDLSCHH_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built in the constructor, or whatever was later assigned to
        /// IDLSCHH_tab, since that setter is public.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IDLSCHH_tab;
        }
        public IDLSCHH()
        {
            // Offsets chain as lBegPos, lBegPos plus lMaxLen, then plus 2: IdlSchH spans 0 to 8
            // and Id begins at 10. The siType 96 columns have lMaxLen 7 (lPrec 6 plus 1), so
            // Preferred runs 50 to 57 and Restricted1 starts at 59.
            IDLSCHH_col = new List<stHdrOO4Ocol>()
                    { new stHdrOO4Ocol()
                        {siColId = 1, szName = "IdlSchH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 3, szName = "WschitemId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 4, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 5, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 6, szName = "Preferred", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7},
                    new stHdrOO4Ocol()
                        {siColId = 7, szName = "Restricted1", siType = 96, lPrec = 6, lBegPos = 59, lEndPos = 66, lMaxLen = 7},
                    new stHdrOO4Ocol()
                        {siColId = 8, szName = "Restricted2", siType = 96, lPrec = 6, lBegPos = 68, lEndPos = 75, lMaxLen = 7},
                    new stHdrOO4Ocol()
                        {siColId = 9, szName = "Restricted3", siType = 96, lPrec = 6, lBegPos = 77, lEndPos = 84, lMaxLen = 7},
                    new stHdrOO4Ocol()
                        {siColId = 10, szName = "Restricted4", siType = 96, lPrec = 6, lBegPos = 86, lEndPos = 93, lMaxLen = 7},
                    new stHdrOO4Ocol()
                        {siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 12, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 13, szName = "Enforced", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 14, szName = "MaxWaitDays", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 15, szName = "HoldTime", siType = 2, lPrec = 10, lBegPos = 135, lEndPos = 143, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 16, szName = "ReleaseDays", siType = 2, lPrec = 5, lBegPos = 145, lEndPos = 153, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 17, szName = "ReleaseTime", siType = 2, lPrec = 10, lBegPos = 155, lEndPos = 163, lMaxLen = 8}
                };
            // The non-primary index is listed first, so the primary index sits at list position 1
            // even though its siIdxId is 2. Each lKeyLen is the key column's lMaxLen plus 2: Id
            // and IdlSchH both have lMaxLen 8, giving 10.
            IDLSCHH_idx = new List<stHdrOO4Oindex>()
                    { new stHdrOO4Oindex()
                        {szTableName = "IDLSCHH", siIdxId = 1, szName = "IDLSCHH_IDEALSCH", siPrimary = 0,
                        siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}},
                    new stHdrOO4Oindex()
                        {szTableName = "IDLSCHH", siIdxId = 2, szName = "IDLSCHH_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
                };

            // siPrimaryIdx is 1 because it matches the zero-based position of IDLSCHH_PRIMARY in
            // IDLSCHH_idx. lRecSize 165 is ReleaseTime's lEndPos 163 plus 2. siNumCol and siNumIdx
            // equal the list counts, 17 and 2, so adding a column or index means updating these as
            // well.
            IDLSCHH_tab = new stHdrOO4Otbl()
            {
                szTableName = "IDLSCHH",
                siNumCol = 17,
                lRecSize = 165,
                lBufSize = 242, 
                pColumn = IDLSCHH_col,
                siNumIdx = 2, siPrimaryIdx = 1, 
                pIndex = IDLSCHH_idx };

        }
    }
}
