/*
 * Holds the hand-written layout of the EF_SMARTLINK table: eleven columns, six indexes and a
 * header tying them together. The constructor builds the columns first and the indexes second
 * because the header, created last, stores references to both lists. If the header were built
 * earlier, pColumn and pIndex would pick up unset values. GetTableDefn returns the header, so a
 * caller holding only it still reaches the columns and indexes, which are the same list instances
 * as the two list properties.
 */
using System.Collections.Generic;
using System.Security.Cryptography;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_SMARTLINK
    {
        /// <summary>
        /// Setting this property after construction does not change the header's pColumn, which
        /// keeps the list built in the constructor. Only changes made inside that list are seen
        /// through both.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> EF_SMARTLINK_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EF_SMARTLINK_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EF_SMARTLINK_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_SMARTLINK_tab;
        }
        public EF_SMARTLINK()
        {
            EF_SMARTLINK_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Offsets run back to back with a two-byte gap: Name begins at 35 after Id
                    // ends at 33, and QuestionId begins at 2041 after Description ends at 2039. In
                    // this table, siType 96 columns take 33 bytes, siType 2 columns take 8, and
                    // siType 1 columns take lPrec plus one, which is 1001 here.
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
                    szName = "Name",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 35,
                    lEndPos = 1036,
                    lMaxLen = 1001
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 1038,
                    lEndPos = 2039,
                    lMaxLen = 1001
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "QuestionId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 2041,
                    lEndPos = 2074,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ListItemId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 2076,
                    lEndPos = 2109,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ConditionId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 2111,
                    lEndPos = 2144,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "LinkType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 2146,
                    lEndPos = 2154,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "LinkCode",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 2156,
                    lEndPos = 3157,
                    lMaxLen = 1001
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 3159,
                    lEndPos = 3167,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Prompt",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 3169,
                    lEndPos = 3177,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "SmartSubQuestionId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 3179,
                    lEndPos = 3212,
                    lMaxLen = 33
                }
            };
            var indices = new List<dbCheckShared.stHdrOO4Oindex>();
            // Each index names its columns by siColId, not by list position. Here {9} is Audit,
            // whose lMaxLen of 8 plus two gives lKeyLen 10.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTLINK",
                    siIdxId = 1,
                    szName = "EF_SMARTLINK_AUDITKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {9}
                }
            );
            // The indexes are listed in alphabetical order of their names, and siIdxId counts from
            // 1 in that order. A new index placed by name therefore shifts the ids after it, along
            // with the primary position.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTLINK",
                    siIdxId = 2,
                    szName = "EF_SMARTLINK_CKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {6}
                }
            );
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTLINK",
                    siIdxId = 3,
                    szName = "EF_SMARTLINK_LIKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {5}
                }
            );
            // Each of the five 33-byte columns is keyed alone with lKeyLen 35, that is 33 + 2.
            // This entry is the only one with siPrimary and siUnique set to 1.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTLINK",
                    siIdxId = 4,
                    szName = "EF_SMARTLINK_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {1}
                }
            );
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTLINK",
                    siIdxId = 5,
                    szName = "EF_SMARTLINK_QKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {4}
                }
            );
            // SmartSubQuestionId is column 11, the last one in the list. It gets its own
            // non-unique key like the other 33-byte columns.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTLINK",
                    siIdxId = 6,
                    szName = "EF_SMARTLINK_SSQIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {11}
                }
            );
            EF_SMARTLINK_idx = indices;
            // siPrimaryIdx 3 is the zero-based position of EF_SMARTLINK_PK, whose siIdxId is 4.
            // lRecSize 3214 is SmartSubQuestionId's lEndPos of 3212 plus 2, and lBufSize 3238
            // exceeds it by 24. siNumCol 11 and siNumIdx 6 repeat the list counts but are not
            // derived from them.
            EF_SMARTLINK_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EF_SMARTLINK",
                siNumCol = 11,
                lRecSize = 3214,
                lBufSize = 3238,
                pColumn = EF_SMARTLINK_col,
                siNumIdx = 6,
                siPrimaryIdx = 3,
                pIndex = EF_SMARTLINK_idx
            };
        }
    }
}
