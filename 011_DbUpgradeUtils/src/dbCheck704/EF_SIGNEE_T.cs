/*
 * Describes the fixed record layout and indexes of the EF_SIGNEE_T table as plain data. The
 * constructor fills the column list, then the index list, then a table header whose pColumn and
 * pIndex point at those same two lists, and GetTableDefn hands that header back. Nothing is
 * computed at run time. Every offset, length and count is a literal that must agree with the
 * others by hand.
 */
using System.Collections.Generic;
using System.Security.Cryptography;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_SIGNEE_T
    {
        public List<dbCheckShared.stHdrOO4Ocol> EF_SIGNEE_T_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EF_SIGNEE_T_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EF_SIGNEE_T_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_SIGNEE_T_tab;
        }
        public EF_SIGNEE_T()
        {
            EF_SIGNEE_T_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Each column starts two bytes past the previous column's lEndPos: Id ends at
                    // 33, so LanguageCode begins at 35, and Text begins at 293 after LanguageCode
                    // ends at 291. The siType 1 columns reserve lPrec plus one byte, so 255 gives
                    // 256 and 1000 gives 1001.
                    siColId = 1,
                    szName = "Id",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 0,
                    lEndPos = 33,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "LanguageCode",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 35,
                    lEndPos = 291,
                    lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Text",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 293,
                    lEndPos = 1294,
                    lMaxLen = 1001
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1296,
                    lEndPos = 1304,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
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
            var indices = new List<dbCheckShared.stHdrOO4Oindex>();
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SIGNEE_T",
                    siIdxId = 1,
                    szName = "EF_SIGNEE_T_AUDITKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {5}
                }
            );
            // lKeyLen is the sum of each key column's lMaxLen plus two. Id gives 33 + 2 and
            // LanguageCode gives 256 + 2, so the total is 35 + 258 = 293. The single-column audit
            // key above is 8 + 2 = 10.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SIGNEE_T",
                    siIdxId = 2,
                    szName = "EF_SIGNEE_T_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 293,
                    siColIdxId = new short[] {1,2}
                }
            );
            EF_SIGNEE_T_idx = indices;
            // siPrimaryIdx is the zero-based position of EF_SIGNEE_T_PK in pIndex; it is the
            // second entry, so the value is 1. lRecSize is the last lEndPos plus two, 1314 + 2 =
            // 1316. Adding, removing or reordering columns or indexes means updating these
            // literals, siNumCol and siNumIdx together.
            EF_SIGNEE_T_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EF_SIGNEE_T",
                siNumCol = 5,
                lRecSize = 1316,
                lBufSize = 1330,
                pColumn = EF_SIGNEE_T_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_SIGNEE_T_idx
            };
        }
    }
}
