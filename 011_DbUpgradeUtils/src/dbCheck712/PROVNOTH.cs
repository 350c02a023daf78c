/*
 * Builds the layout of the PROVNOTH table in its constructor: nine column entries, a unique
 * primary index on column 1, and a header that references both lists. The columns repeat those of
 * PROVNOTE after a new leading ProvNotH column, so each later column's lBegPos and lEndPos are 10
 * higher than there (8 bytes plus the 2-byte gap). The lists are built before the header, and
 * GetTableDefn returns that one shared header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PROVNOTH 
    {
        /// <summary>
        /// Column list shared by reference with the header's pColumn. Its siColId numbering, 1 to
        /// 9, is what the index entries refer to.
        /// </summary>
        public List<stHdrOO4Ocol> PROVNOTH_col { get; set; }
        public List<stHdrOO4Oindex> PROVNOTH_idx { get; set; }
        public stHdrOO4Otbl PROVNOTH_tab { get; set; }

        /// <summary>
        /// Hands back the constructor's header instance; repeated calls return the same object.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROVNOTH_tab;
        }

        public PROVNOTH()
        {
            PROVNOTH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // ProvNotH occupies 0..8, so ProvNote starts at 8 + 2 = 10. Note, further on,
                    // starts at 33 and runs 256 bytes to 289, which is its lPrec of 255 plus one.
                    siColId = 1,
                    szName = "ProvNotH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "ProvNote",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 31,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Note",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 33,
                    lEndPos = 289,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 291,
                    lEndPos = 299,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 301,
                    lEndPos = 309,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 311,
                    lEndPos = 319,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 321,
                    lEndPos = 329,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 331,
                    lEndPos = 339,
                    lMaxLen = 8
                }
            };
            PROVNOTH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // The primary key covers only column 1, ProvNotH, so lKeyLen is its lMaxLen of
                    // 8 plus 2, giving 10. siFldsInKey matches the one-element siColIdxId array.
                    szTableName = "PROVNOTH",
                    siIdxId = 1,
                    szName = "PROVNOTH_PRIMARY",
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
            // lRecSize 341 equals the last lEndPos, 339, plus 2. siNumCol 9 and siNumIdx 1 equal
            // the sizes of the two lists, and siPrimaryIdx 0 picks the first entry of pIndex.
            PROVNOTH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROVNOTH",
                siNumCol = 9,
                lRecSize = 341,
                lBufSize = 378,
                pColumn = PROVNOTH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROVNOTH_idx,
            };
        }
    }
}
