/*
 * Describes the LABITEMH table layout entirely as literal data: twenty-three column descriptors,
 * three index descriptors and a table descriptor that ties them together with counts and sizes.
 * The constructor fills the column list, then the index list, then the table descriptor, which
 * keeps references to both lists rather than building its own. GetTableDefn only hands back that
 * finished descriptor, so nothing is computed or read from a database on request. Every offset,
 * size and count is a typed-in number, so a change to one column has to be carried by hand through
 * the later positions, the record size and the totals.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// class defn file for LABITEMH
    /// </summary>
    public class LABITEMH
    {
        /// <summary>
        /// Column descriptors in record order, with siColId running from 1 to 23, so each id is its
        /// list position plus one; the index descriptors point at columns by this id. The table
        /// descriptor's pColumn refers to this same list object, so editing entries here also
        /// changes what GetTableDefn returns, while assigning a whole new list leaves the table
        /// descriptor on the old one.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> LABITEMH_col { get; set; }
        /// <summary>
        /// Index descriptors in siIdxId order; the table descriptor's siPrimaryIdx is a zero-based
        /// position in this list, so reordering or inserting entries means updating that value too.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> LABITEMH_idx { get; set; }
        /// <summary>
        /// Table descriptor assembled last in the constructor; it is the value GetTableDefn
        /// returns.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl LABITEMH_tab { get; set; }
        /// <summary>
        /// Returns whatever LABITEMH_tab holds when called, which is the constructor's descriptor
        /// unless a caller has replaced it through the public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            dbCheckShared.stHdrOO4Otbl stTable = new dbCheckShared.stHdrOO4Otbl();

            stTable = LABITEMH_tab;

            return stTable;
        }

        /// <summary>
        /// Sets all three properties from literals alone, so a fresh instance always starts from
        /// the same layout, whatever other instances had their properties changed to.
        /// </summary>
        public LABITEMH()
        {
            // Byte ranges follow one pattern: lEndPos is lBegPos plus lMaxLen, and each column
            // starts two bytes after the previous one ends. LabItemH spans 0 to 8, so LabOrder
            // starts at 10, and Item ends at 28, so Provider starts at 30 and, with lMaxLen 11,
            // ends at 41.
            LABITEMH_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Width depends on siType in this list: every siType 2 and siType 12 column
                    // has lMaxLen 8 whatever its lPrec, while siType 1 and 96 columns have lMaxLen
                    // one more than lPrec. Text and Comment, with lPrec 4000 and lMaxLen 4001,
                    // carry Comment to 4056 and the next column to 8059, and changing either
                    // precision shifts every later lBegPos and lEndPos.
                    siColId = 1,
                    szName = "LabItemH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "LabOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Item",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 41,
                    lMaxLen = 11
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Text",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 53,
                    lEndPos = 4054,
                    lMaxLen = 4001
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 4056,
                    lEndPos = 8057,
                    lMaxLen = 4001
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Redo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 8059,
                    lEndPos = 8067,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "RedoItem",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 8069,
                    lEndPos = 8077,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "ApprovalUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 8079,
                    lEndPos = 8087,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "ApprovalDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 8089,
                    lEndPos = 8097,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "ExpectedDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 8099,
                    lEndPos = 8107,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "DateChanged",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 8109,
                    lEndPos = 8117,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "LabOut",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 8119,
                    lEndPos = 8127,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "DateOut",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 8129,
                    lEndPos = 8137,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "TimeOut",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 8139,
                    lEndPos = 8147,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "OutUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 8149,
                    lEndPos = 8157,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "DateIn",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 8159,
                    lEndPos = 8167,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "TimeIn",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 8169,
                    lEndPos = 8177,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 8179,
                    lEndPos = 8187,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 8189,
                    lEndPos = 8197,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 8199,
                    lEndPos = 8207,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "LabCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 8209,
                    lEndPos = 8216,
                    lMaxLen = 7
                }
            };

            // Each index keys on one column named by its siColId: LABITEMH_AUDIT on 22 (Audit),
            // LABITEMH_LABORDER on 2 (LabOrder) and LABITEMH_PRIMARY on 1 (LabItemH). Renumbering
            // columns therefore means updating siColIdxId here as well.
            LABITEMH_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // siFldsInKey matches the length of siColIdxId, and lKeyLen 10 equals the
                    // lPrec of the key column in each of the three entries. Only LABITEMH_PRIMARY
                    // has siPrimary and siUnique set to 1; the other two have both flags 0.
                    szTableName = "LABITEMH",
                    siIdxId = 1,
                    szName = "LABITEMH_AUDIT",
                    siPrimary = 0x0,
                    siUnique = 0x0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {22}
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "LABITEMH",
                    siIdxId = 2,
                    szName = "LABITEMH_LABORDER",
                    siPrimary = 0x0,
                    siUnique = 0x0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {2}
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "LABITEMH",
                    siIdxId = 3,
                    szName = "LABITEMH_PRIMARY",
                    siPrimary = 0x1,
                    siUnique = 0x1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                }
            };

            // Created after both lists because pColumn and pIndex take the references the
            // properties hold at this point; if this ran earlier they would be null. siNumCol 23
            // and siNumIdx 3 equal the list lengths, lRecSize 8218 is the last lEndPos 8216 plus
            // 2, and siPrimaryIdx 2 is the zero-based position of LABITEMH_PRIMARY, whose siIdxId
            // is 3. lBufSize 8334 is a separate literal that nothing here derives from the
            // columns.
            LABITEMH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "LABITEMH",
                siNumCol = 23,
                lRecSize = 8218,
                lBufSize = 8334,
                pColumn = LABITEMH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABITEMH_idx
            };

        }
    }
}
