/*
 * Builds a fixed description of a nine-column table with a unique key on column 1 and a non-unique
 * index on column 2. It keeps the column list, the index list and a header pointing at both for
 * GetTableDefn. Its columns have the same names, types and lengths as columns 2 to 10 of UHEALHIS,
 * each starting 10 bytes earlier, so both layouts line up entry for entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class UHEALTH
    {
        public List<dbCheckShared.stHdrOO4Ocol> UHEALTH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> UHEALTH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl UHEALTH_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return UHEALTH_tab;
        }
        public UHEALTH()
        {
            // Offsets run back to back: lEndPos is lBegPos plus lMaxLen, and each next column
            // starts 2 past the last end, so Health spans 20 to 27 and Category starts at 29.
            UHEALTH_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {
                    // Type 2 columns all take lMaxLen 8 whatever lPrec says, so Deleted with lPrec
                    // 5 is as wide as this one with lPrec 10. Types 1 and 96 take lPrec plus 1, as
                    // Note's 1000 becomes 1001.
                    siColId = 1,
                    szName = "UHealth",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Health",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Category",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 29,
                    lEndPos = 60,
                    lMaxLen = 31
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 5,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 6,
                    szName = "ExpiryDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 7,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 9,
                    szName = "Note",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 102,
                    lEndPos = 1103,
                    lMaxLen = 1001
                }
            };
                                        List<dbCheckShared.stHdrOO4Oindex> indxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 10 is the key column's lMaxLen 8 plus 2, and siColIdxId lists 1-based
            // siColId values.
            indxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "UHEALTH", siIdxId = 1, szName = "UHEALTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } });
            // This is a non-unique entry on column 2 (User), so several rows may carry the same
            // User. It comes after the primary entry, which keeps the primary at list position 0,
            // the value siPrimaryIdx holds.
            indxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "UHEALTH", siIdxId = 2, szName = "UHEALTH_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 2 } });
            UHEALTH_idx = indxList;
            // This reads both lists, so it has to follow their assignment. lRecSize 1105 is Note's
            // lEndPos 1103 plus 2. siNumCol, siNumIdx and lBufSize are typed in, not derived, and
            // need editing by hand along with the lists.
            UHEALTH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "UHEALTH",
                siNumCol = 9,
                lRecSize = 1105,
                lBufSize = 1142,
                pColumn = UHEALTH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = UHEALTH_idx
            };
        }
    }
}
