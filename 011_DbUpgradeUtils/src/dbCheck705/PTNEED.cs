/*
 * Builds a fixed, in-memory definition of the PTNEED table: nine column entries, two index entries
 * and a header that points at both lists. The constructor fills the lists first and then builds
 * the header from them. GetTableDefn returns that header. The same layout rules as the other
 * definitions hold here, but the column widths vary, so the positions are not evenly spaced.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Each instance builds its own lists, so changing one instance's definition does not affect
    /// another.
    /// </summary>
    public class PTNEED
    {
        /// <summary>
        /// Column entries in siColId order; a column's span is lBegPos to lEndPos inside a record
        /// of lRecSize positions.
        /// </summary>
        public List<stHdrOO4Ocol> PTNEED_col { get; set; }
        public List<stHdrOO4Oindex> PTNEED_idx { get; set; }
        /// <summary>
        /// Shares its list instances with the two properties above, so replacing a list through a
        /// setter later does not reach the header.
        /// </summary>
        public stHdrOO4Otbl PTNEED_tab { get; set; }

        /// <summary>
        /// Hands back the stored header and does no work, so whatever the constructor or a later
        /// setter left in PTNEED_tab is returned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNEED_tab;
        }

        public PTNEED()
        {
            // The list must exist before the header assignment below, which takes this reference.
            PTNEED_col = new List<stHdrOO4Ocol>{
                 new stHdrOO4Ocol {
                    // Each lEndPos is lBegPos plus lMaxLen, and the next column starts two
                    // positions later. For NeedCode, NeedSts and Note, lMaxLen is lPrec plus one;
                    // the other columns use 8. For example, Note spans 69 + 101 = 170, so NeedSts
                    // begins at 172.
                    siColId =  1,
                   szName =  "PtNeed",
                   siType =  2,
                   lPrec =  10,
                   lBegPos =  0,
                   lEndPos =  8,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  2,
                   szName =  "Patient",
                   siType =  2,
                   lPrec =  10,
                   lBegPos =  10,
                   lEndPos =  18,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  3,
                   szName =  "NeedCode",
                   siType =  96,
                   lPrec =  6,
                   lBegPos =  20,
                   lEndPos =  27,
                   lMaxLen =  7
                 },
                 new stHdrOO4Ocol {
                    siColId =  4,
                   szName =  "NeedDate",
                   siType =  12,
                   lPrec =  1,
                   lBegPos =  29,
                   lEndPos =  37,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  5,
                   szName =  "Assigned",
                   siType =  2,
                   lPrec =  5,
                   lBegPos =  39,
                   lEndPos =  47,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  6,
                   szName =  "AuditId",
                   siType =  2,
                   lPrec =  10,
                   lBegPos =  49,
                   lEndPos =  57,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  7,
                   szName =  "Deleted",
                   siType =  2,
                   lPrec =  5,
                   lBegPos =  59,
                   lEndPos =  67,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  8,
                   szName =  "Note",
                   siType =  1,
                   lPrec =  100,
                   lBegPos =  69,
                   lEndPos =  170,
                   lMaxLen =  101
                 },
                 new stHdrOO4Ocol {
                    siColId =  9,
                   szName =  "NeedSts",
                   siType =  96,
                   lPrec =  6,
                   lBegPos =  172,
                   lEndPos =  179,
                   lMaxLen =  7
                 }
            };
            // siColIdxId holds siColId values: {2} is Patient and {1} is PtNeed. Both keys have
            // lKeyLen 10, matching those columns' lPrec.
            PTNEED_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    szTableName = "PTNEED",
                    siIdxId =  1,
                    szName =  "PTNEED_PATIENTKEY",
                    siPrimary =  0,
                    siUnique =  0,
                    siFldsInKey =  1,
                    lKeyLen =  10,
                    siColIdxId =  new short[]{2}
                 },
                new stHdrOO4Oindex {
                    szTableName = "PTNEED",
                    siIdxId =  2,
                    szName =  "PTNEED_PRIMARY",
                    siPrimary =  1,
                    siUnique =  1,
                    siFldsInKey =  1,
                    lKeyLen =  10,
                    siColIdxId =  new short[]{1}
                 }
            };
            // lRecSize 181 is NeedSts's lEndPos, 179, plus two. siNumCol 9 and siNumIdx 2 match
            // the list counts. siPrimaryIdx 1 is the zero-based position of the siPrimary 1 entry
            // in pIndex.
            PTNEED_tab = new stHdrOO4Otbl {
                szTableName = "PTNEED",
                siNumCol = 9,
                lRecSize = 181,
                lBufSize = 214,
                pColumn = PTNEED_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTNEED_idx
            };
        }
    }
}
