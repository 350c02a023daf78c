/*
 * Builds, in the constructor, a fixed in-memory description of the PROVNOTE table: eight column
 * layouts with byte offsets, one unique primary index on column 1, and a table header that points
 * at both lists. The column and index lists are filled first because the header's pColumn and
 * pIndex take references to them at that moment. GetTableDefn then hands out that same header
 * object, so whatever a caller changes on it or on its lists is seen by later calls on this
 * instance.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PROVNOTE 
    {
        /// <summary>
        /// Column layouts in siColId order. The header built at the end keeps a reference to this
        /// same list, so adding or removing entries here after construction also changes pColumn.
        /// Assigning a new list to this property does not.
        /// </summary>
        public List<stHdrOO4Ocol> PROVNOTE_col { get; set; }
        public List<stHdrOO4Oindex> PROVNOTE_idx { get; set; }
        public stHdrOO4Otbl PROVNOTE_tab { get; set; }

        /// <summary>
        /// Returns the header object built by the constructor, not a copy, so callers share its
        /// state.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROVNOTE_tab;
        }

        public PROVNOTE()
        {
            PROVNOTE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Columns sit end to end with a two-byte gap. lEndPos is lBegPos plus lMaxLen,
                    // and the next column starts at lEndPos + 2, e.g. ProvNote 0..8, Provider
                    // 10..21, Note 23..279.
                    siColId = 1,
                    szName = "ProvNote",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 21,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Note",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 23,
                    lEndPos = 279,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 281,
                    lEndPos = 289,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 291,
                    lEndPos = 299,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 301,
                    lEndPos = 309,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 311,
                    lEndPos = 319,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 321,
                    lEndPos = 329,
                    lMaxLen = 8
                }
            };
            PROVNOTE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen is the key column's lMaxLen plus 2: ProvNote is 8 wide, giving 10.
                    // siColIdxId holds siColId values, so the 1 below names ProvNote.
                    szTableName = "PROVNOTE",
                    siIdxId = 1,
                    szName = "PROVNOTE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        1,
                    }
                },
            };
            // siNumCol and siNumIdx are kept equal to the list counts, 8 and 1. lRecSize 331 is
            // the last column's lEndPos, 329, plus 2.
            PROVNOTE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROVNOTE",
                siNumCol = 8,
                lRecSize = 331,
                lBufSize = 362,
                pColumn = PROVNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROVNOTE_idx,
            };
        }
    }
}
