/*
 * Defines the EF_PAGE table's seven-column layout and its two indexes as constant objects built in
 * the constructor. The column list and index list are created first and then attached to a single
 * header, which GetTableDefn returns. Because the header keeps references rather than copies, the
 * properties and the header stay tied to the same list objects.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_PAGE
    {
        public List<stHdrOO4Ocol> EF_PAGE_col { get; set; }
        public List<stHdrOO4Oindex> EF_PAGE_idx { get; set; }

        public stHdrOO4Otbl EF_PAGE_tab { get; set; }

        /// <summary>
        /// Returns the shared header created in the constructor. Repeated calls give back the same
        /// instance.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PAGE_tab;
        }

        public EF_PAGE()
        {
            // Three text columns of lMaxLen 1001 sit back to back. Each begins two bytes after the
            // previous end, so Name runs 35–1036, RefCode 1038–2039 and Description 2041–3042.
            EF_PAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The 33-byte Id at offset 0 is the only column the primary key uses. The
                    // AvailableForPatients, Inactive and Audit columns after the text columns each
                    // take an 8-byte slot, starting at 3044, 3054 and 3064.
                    siColId = 1,
                    szName = "Id",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 0,
                    lEndPos = 33,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Name",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 35,
                    lEndPos = 1036,
                    lMaxLen = 1001
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "RefCode",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 1038,
                    lEndPos = 2039,
                    lMaxLen = 1001
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 2041,
                    lEndPos = 3042,
                    lMaxLen = 1001
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "AvailableForPatients",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 3044,
                    lEndPos = 3052,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 3054,
                    lEndPos = 3062,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 3064,
                    lEndPos = 3072,
                    lMaxLen = 8
                }
            };
            var idxList = new List<stHdrOO4Oindex>();
            // siColIdxId 7 is Audit's siColId. The 8-byte slot gives lKeyLen 8 + 2 = 10.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_PAGE",
                siIdxId = 1,
                szName = "EF_PAGE_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 7 }
            });
            // Primary key on Id, with lKeyLen 33 + 2 = 35. It is the second entry, so the header's
            // siPrimaryIdx is 1.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_PAGE",
                siIdxId = 2,
                szName = "EF_PAGE_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 1 }
            });
            EF_PAGE_idx = idxList;
            // lRecSize 3074 is Audit's lEndPos 3072 plus two, and lBufSize is 24 larger. siNumCol
            // 7 and siNumIdx 2 must be kept equal to the list counts by hand.
            EF_PAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_PAGE",
                siNumCol = 7,
                lRecSize = 3074,
                lBufSize = 3098,
                pColumn = EF_PAGE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_PAGE_idx
            };
        }
    }
}
