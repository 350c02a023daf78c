/*
 * Describes the PPAGE table layout as literal metadata: the constructor fills a list of fifteen
 * column records and a list of six index records, then wraps both lists in one table record, which
 * GetTableDefn returns. The table record holds the same two list objects that the properties
 * expose, so edits to their contents show through both, but assigning a new list to a property
 * afterwards leaves the table record on the old one.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PPAGE
    {
        /// <summary>
        /// Index records name columns by these siColId numbers, so renumbering a column means
        /// editing every siColIdxId array below.
        /// </summary>
        public List<stHdrOO4Ocol> PPAGE_col { get; set; }
        public List<stHdrOO4Oindex> PPAGE_idx { get; set; }
        public stHdrOO4Otbl PPAGE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PPAGE_tab;
        }

        public PPAGE()
        {
            // Each column spans lBegPos to lEndPos, lMaxLen is their difference, and the next
            // column starts two past the previous lEndPos; for example, FItem runs 19 to 27
            // (length 8) and Comment starts at 29. siType 1 and 96 columns get lMaxLen one above
            // lPrec (Comment: 100 gives 101), while siType 2 and 12 take 8 whatever lPrec is.
            PPAGE_col = new List<stHdrOO4Ocol>()
            {
            new stHdrOO4Ocol() { siColId =  1, szName = "Patient", siType =  2, lPrec =  10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
            new stHdrOO4Ocol() { siColId =  2, szName = "FormCode", siType =  96, lPrec =  6, lBegPos =  10, lEndPos =  17, lMaxLen =  7 },
            new stHdrOO4Ocol() { siColId =  3, szName = "FItem", siType =  2, lPrec =  10, lBegPos =  19, lEndPos =  27, lMaxLen =  8 },
            new stHdrOO4Ocol() { siColId =  4, szName = "Comment", siType =  1, lPrec =  100, lBegPos =  29, lEndPos =  130, lMaxLen =  101 },
            new stHdrOO4Ocol() { siColId =  5, szName = "Date", siType =  12, lPrec =  1, lBegPos =  132, lEndPos =  140, lMaxLen =  8 },
            new stHdrOO4Ocol() { siColId =  6, szName = "User", siType =  2, lPrec =  10, lBegPos =  142, lEndPos =  150, lMaxLen =  8 },
            new stHdrOO4Ocol() { siColId =  7, szName = "Status", siType =  2, lPrec =  5, lBegPos =  152, lEndPos =  160, lMaxLen =  8 },
            new stHdrOO4Ocol() { siColId =  8, szName = "AuditNumber", siType =  2, lPrec =  5, lBegPos =  162, lEndPos =  170, lMaxLen =  8 },
            new stHdrOO4Ocol() { siColId =  9, szName = "OrgFItem", siType =  2, lPrec =  10, lBegPos =  172, lEndPos =  180, lMaxLen =  8 },
            new stHdrOO4Ocol() { siColId = 10, szName = "PtSig", siType =  2, lPrec =  10, lBegPos =  182, lEndPos =  190, lMaxLen =  8 },
            new stHdrOO4Ocol() { siColId = 11, szName = "PtSigDate", siType =  12, lPrec =  1, lBegPos =  192, lEndPos =  200, lMaxLen =  8 },
            new stHdrOO4Ocol() { siColId = 12, szName = "PForm", siType =  2, lPrec =  10, lBegPos =  202, lEndPos =  210, lMaxLen =  8 },
            new stHdrOO4Ocol() { siColId = 13, szName = "PPage", siType =  2, lPrec =  10, lBegPos =  212, lEndPos =  220, lMaxLen =  8 },
            new stHdrOO4Ocol() { siColId = 14, szName = "EntryDateTime", siType =  12, lPrec =  1, lBegPos =  222, lEndPos =  230, lMaxLen =  8 },
            new stHdrOO4Ocol() { siColId = 15, szName = "PtSigDateTime", siType =  12, lPrec =  1, lBegPos =  232, lEndPos =  240, lMaxLen =  8 },
            };


            // In each entry siFldsInKey equals the length of siColIdxId, whose values are siColId
            // numbers; for example, PPAGE_PPAGEKEY's { 13 } is the PPage column.
            List<stHdrOO4Oindex> ldx = new List<stHdrOO4Oindex>();
            ldx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PPAGE",
                siIdxId = 1,
                szName = "PPAGE_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 4,
                lKeyLen = 39,
                siColIdxId = new short[] { 9, 2, 1, 12 }
            });
            ldx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PPAGE",
                siIdxId = 2,
                szName = "PPAGE_CODEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 29,
                siColIdxId = new short[] { 2, 3, 1 }
            });
            ldx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PPAGE",
                siIdxId = 3,
                szName = "PPAGE_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            ldx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PPAGE",
                siIdxId = 4,
                szName = "PPAGE_PPAGEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 13 }
            });
            // This is the only entry with siPrimary and siUnique set to 1, and it sits at list
            // position 4, the value siPrimaryIdx carries below. It shares its first four key
            // columns with PPAGE_STATUSKEY, ending on AuditNumber where that one ends on Status.
            ldx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PPAGE",
                siIdxId = 5,
                szName = "PPAGE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 5,
                lKeyLen = 49,
                siColIdxId = new short[] { 2, 1, 12, 3, 8 }
            });
            ldx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PPAGE",
                siIdxId = 6,
                szName = "PPAGE_STATUSKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 5,
                lKeyLen = 49,
                siColIdxId = new short[] { 2, 1, 12, 3, 7 }
            });
            PPAGE_idx = ldx;

            // siNumCol and siNumIdx repeat the list counts (15 and 6) and are kept in step by
            // hand; lRecSize 242 is two past the last lEndPos of 240.
            PPAGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PPAGE",
                siNumCol = 15,
                lRecSize = 242,
                lBufSize = 314,
                pColumn = PPAGE_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = PPAGE_idx
            };
        }
    }
}
