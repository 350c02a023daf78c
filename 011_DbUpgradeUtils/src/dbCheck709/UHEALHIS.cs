/*
 * Builds a fixed description of a ten-column table: each column's type code, precision and byte
 * span, a unique key on column 1, a non-unique index on column 2, and a header that bundles both
 * lists for GetTableDefn. Columns 2 to 10 repeat every column that UHEALTH defines, with the same
 * names, types and lengths. Each one sits 10 bytes later, which leaves room for the leading
 * UHealHis column, so the two layouts line up entry for entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class UHEALHIS
    {
        /// <summary>
        /// The constructor fills all three properties. Because they have public setters, assigning
        /// a new list to UHEALHIS_col later leaves pColumn on the list built here. Adding to that
        /// list shows through both.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> UHEALHIS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> UHEALHIS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl UHEALHIS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return UHEALHIS_tab;
        }
        public UHEALHIS()
        {
            // For type codes 1 and 96, lMaxLen is lPrec plus 1, as Note's 1000 becomes 1001. Type
            // 2 and type 12 entries take 8 whatever their lPrec, so Deleted with lPrec 5 is as
            // wide as Audit with 10.
            UHEALHIS_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 1,
                    szName = "UHealHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "UHealth",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Health",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 30,
                    lEndPos = 37,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 5,
                    szName = "Category",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 39,
                    lEndPos = 70,
                    lMaxLen = 31
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 6,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 7,
                    szName = "ExpiryDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 10,
                    szName = "Note",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 112,
                    lEndPos = 1113,
                    lMaxLen = 1001
                }
            };
                                        List<dbCheckShared.stHdrOO4Oindex> indxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds 1-based siColId values, and lKeyLen is the key column's lMaxLen
            // plus 2, here 8 + 2 = 10.
            indxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "UHEALHIS", siIdxId = 1, szName = "UHEALHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } });
            // This second entry is non-unique on column 2 (UHealth), so many rows may share one
            // value. Adding it after the primary entry keeps siPrimaryIdx 0 equal to the primary's
            // list position.
            indxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "UHEALHIS", siIdxId = 2, szName = "UHEALHIS_UHEALTH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 2 } });
            UHEALHIS_idx = indxList;
            // This is built after both lists so pColumn and pIndex are not null. lRecSize 1115 is
            // Note's lEndPos 1113 plus 2. siNumCol, siNumIdx and lBufSize are typed in, not
            // counted from the lists, so they need editing whenever an entry is added or removed.
            UHEALHIS_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "UHEALHIS",
                siNumCol = 10,
                lRecSize = 1115,
                lBufSize = 1158,
                pColumn = UHEALHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = UHEALHIS_idx
            };
        }
    }
}
