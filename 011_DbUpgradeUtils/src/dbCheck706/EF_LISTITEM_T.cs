/*
 * Builds a fixed, in-memory description of the EF_LISTITEM_T table: five column layouts, two index
 * definitions, and a table header that ties them together. The constructor fills the column list
 * first, then the index list, and only then the header, because the header stores references to
 * both lists. GetTableDefn returns that single header object, so every caller shares the same
 * instance and sees any change made to its lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_LISTITEM_T
    {
        public List<stHdrOO4Ocol> EF_LISTITEM_T_col { get; set; }
        public List<stHdrOO4Oindex> EF_LISTITEM_T_idx { get; set; }

        public stHdrOO4Otbl EF_LISTITEM_T_tab { get; set; }

        /// <summary>
        /// Performs no lookup or copying; it returns the header the constructor built, or whatever
        /// was later assigned to EF_LISTITEM_T_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_LISTITEM_T_tab;
        }

        public EF_LISTITEM_T()
        {
            EF_LISTITEM_T_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column takes lMaxLen bytes from lBegPos, so lEndPos = lBegPos +
                    // lMaxLen, and the next column starts two bytes after that end. For example,
                    // LanguageCode ends at 35 + 256 = 291, so Text begins at 293. Growing one
                    // lMaxLen means shifting every later lBegPos and lEndPos and the record size.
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
                    szName = "LanguageCode",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 35,
                    lEndPos = 291,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Text",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 293,
                    lEndPos = 1294,
                    lMaxLen = 1001
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1296,
                    lEndPos = 1304,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 1306,
                    lEndPos = 1314,
                    lMaxLen = 8
                }
            };
            var idxList = new List<stHdrOO4Oindex>();
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_LISTITEM_T",
                siIdxId = 1,
                szName = "EF_LISTITEM_T_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            });
            // A key's lKeyLen is the sum of lMaxLen + 2 over its columns: Id gives 33 + 2 and
            // LanguageCode 256 + 2, so 35 + 258 = 293. siColIdxId holds siColId values, not list
            // positions.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_LISTITEM_T",
                siIdxId = 2,
                szName = "EF_LISTITEM_T_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 293,
                siColIdxId = new short[] { 1, 2 }
            });
            EF_LISTITEM_T_idx = idxList;
            // lRecSize is the last column's lEndPos plus two (1314 + 2 = 1316). siPrimaryIdx 1 is
            // the zero-based position of the primary-key entry in pIndex, so reordering idxList
            // means updating it.
            EF_LISTITEM_T_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_LISTITEM_T",
                siNumCol = 5,
                lRecSize = 1316,
                lBufSize = 1330,
                pColumn = EF_LISTITEM_T_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_LISTITEM_T_idx
            };
        }
    }
}
