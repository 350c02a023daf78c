/*
 * Describes two tables as data, EF_QUESTIONTEXT and EF_QUESTION_T. Each has its own class that
 * builds its column list, then its index list, then a table record referring to both, and returns
 * that record from GetTableDefn. EF_QUESTIONTEXT is small, with four columns and four
 * single-column indexes. EF_QUESTION_T has wider text columns, a primary key spanning two columns,
 * and an index entry with no key columns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_QUESTIONTEXT
    {
        public List<stHdrOO4Ocol> EF_QUESTIONTEXT_col { get; set; }
        public List<stHdrOO4Oindex> EF_QUESTIONTEXT_idx { get; set; }
        public stHdrOO4Otbl EF_QUESTIONTEXT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_QUESTIONTEXT_tab;
        }

        public EF_QUESTIONTEXT()
        {
            EF_QUESTIONTEXT_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol {
                // Three 33-byte columns come before Audit. Each ends at lBegPos + lMaxLen and the
                // next starts two bytes on, e.g. TextId ends at 70 + 33 = 103 and Audit starts at
                // 105.
                siColId = 1,
                szName = "Id",
                siType = 96,
                lPrec = 32,
                lBegPos = 0,
                lEndPos = 33,
                lMaxLen = 33,
            },
            new stHdrOO4Ocol {
                siColId = 2,
                szName = "QuestionId",
                siType = 96,
                lPrec = 32,
                lBegPos = 35,
                lEndPos = 68,
                lMaxLen = 33,
            },
            new stHdrOO4Ocol {
                siColId = 3,
                szName = "TextId",
                siType = 96,
                lPrec = 32,
                lBegPos = 70,
                lEndPos = 103,
                lMaxLen = 33,
            },
            new stHdrOO4Ocol {
                siColId = 4,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 105,
                lEndPos = 113,
                lMaxLen = 8,
            }};

            // Index entries run in name order, numbered from 1. The Audit index comes first with
            // lKeyLen 10, the 8-byte Audit width plus two.
            List<stHdrOO4Oindex> lstIdx = new List<stHdrOO4Oindex>();
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_QUESTIONTEXT",
                siIdxId = 1,
                szName = "EF_QUESTIONTEXT_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4, },
            });
            // As the second entry, the primary key sets siPrimaryIdx to 1 in the table record, so
            // moving it requires changing that value.
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_QUESTIONTEXT",
                siIdxId = 2,
                szName = "EF_QUESTIONTEXT_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 1, },
            });
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_QUESTIONTEXT",
                siIdxId = 3,
                szName = "EF_QUESTIONTEXT_QUESTIONKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 2, },
            });
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_QUESTIONTEXT",
                siIdxId = 4,
                szName = "EF_QUESTIONTEXT_TEXTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 3, },
            });

            EF_QUESTIONTEXT_idx = lstIdx;

            // lRecSize 115 is Audit's lEndPos 113 plus two. siNumCol 4 and siNumIdx 4 match the
            // two lists.
            EF_QUESTIONTEXT_tab = new stHdrOO4Otbl
            {
                szTableName= "EF_QUESTIONTEXT",
                siNumCol = 4,
                lRecSize = 115,
                lBufSize = 122,
                pColumn = EF_QUESTIONTEXT_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = EF_QUESTIONTEXT_idx,
            };
        }
    }

    /// <summary>
    /// Uses the same build order as EF_QUESTIONTEXT, but its primary key is first in the index
    /// list, so its table record's siPrimaryIdx is 0.
    /// </summary>
    public class EF_QUESTION_T
    {
        public List<stHdrOO4Ocol> EF_QUESTION_T_col { get; set; }
        public List<stHdrOO4Oindex> EF_QUESTION_T_idx { get; set; }
        public stHdrOO4Otbl EF_QUESTION_T_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_QUESTION_T_tab;
        }

        public EF_QUESTION_T()
        {
            EF_QUESTION_T_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol {
                // LanguageCode is 256 bytes (lPrec 255 + 1), which pushes Text to start at 35 +
                // 256 + 2 = 293. INSTRUCTIONS breaks the lPrec + 1 pattern with lPrec 1 and
                // lMaxLen 484, and its offsets come from lMaxLen: 2299 + 484 = 2783.
                siColId = 1,
                szName = "Id",
                siType = 96,
                lPrec = 32,
                lBegPos = 0,
                lEndPos = 33,
                lMaxLen = 33,
            },
            new stHdrOO4Ocol {
                siColId = 2,
                szName = "LanguageCode",
                siType = 1,
                lPrec = 255,
                lBegPos = 35,
                lEndPos = 291,
                lMaxLen = 256,
            },
            new stHdrOO4Ocol {
                siColId = 3,
                szName = "Text",
                siType = 1,
                lPrec = 1000,
                lBegPos = 293,
                lEndPos = 1294,
                lMaxLen = 1001,
            },
            new stHdrOO4Ocol {
                siColId = 4,
                szName = "PatientText",
                siType = 1,
                lPrec = 1000,
                lBegPos = 1296,
                lEndPos = 2297,
                lMaxLen = 1001,
            },
            new stHdrOO4Ocol {
                siColId = 5,
                szName = "INSTRUCTIONS",
                siType = 112,
                lPrec = 1,
                lBegPos = 2299,
                lEndPos = 2783,
                lMaxLen = 484,
            },
            new stHdrOO4Ocol {
                siColId = 6,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 2785,
                lEndPos = 2793,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol {
                siColId = 7,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 2795,
                lEndPos = 2803,
                lMaxLen = 8,
            }};

            // Entries are in name order and numbered from 1, with the primary key first.
            List<stHdrOO4Oindex> lstIdx = new List<stHdrOO4Oindex>();
            // The two-column key's lKeyLen is the sum of each column's lMaxLen plus two: Id gives
            // 33 + 2 = 35 and LanguageCode gives 256 + 2 = 258, for a total of 293. siFldsInKey 2
            // matches the two siColIdxId values.
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_QUESTION_T",
                siIdxId = 1,
                szName = "EF_QUESTION_T_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 293,
                siColIdxId = new short[] { 1, 2, },
            });
            // This entry keys on column 7, Audit, so its lKeyLen is 8 + 2 = 10.
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_QUESTION_T",
                siIdxId = 2,
                szName = "EF_QUESTION_T_QTIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 7, },
            });
            // This entry lists no key columns, so siFldsInKey and lKeyLen are both 0 while
            // siUnique is still 1. Code that walks siColIdxId sees an empty array here.
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_QUESTION_T",
                siIdxId = 3,
                szName = "SYS_IL0000035116C00005$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] { },
            });

            EF_QUESTION_T_idx = lstIdx;

            // lRecSize is Audit's lEndPos plus two (2803 + 2 = 2805). siNumIdx 3 also counts the
            // entry that has no key columns.
            EF_QUESTION_T_tab = new stHdrOO4Otbl
            {
                szTableName= "EF_QUESTION_T",
                siNumCol = 7,
                lRecSize = 2805,
                lBufSize = 2826,
                pColumn = EF_QUESTION_T_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = EF_QUESTION_T_idx,
            };
        }
    }
}
