/*
 * Describes the EF_SMARTSUBQUESTION table as data: thirteen columns with byte offsets inside a
 * record, eight single-column indexes, and a header holding counts, sizes and the two lists. The
 * constructor must finish before GetTableDefn is useful, since the header is assigned only by its
 * last statement. Every number is a literal, so the column offsets, key lengths, counts and
 * primary position depend on one another only by hand.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_SMARTSUBQUESTION
    {
        /// <summary>
        /// The header built in the constructor keeps a reference to this list. Items added or
        /// removed here also change pColumn and leave siNumCol and lRecSize stale.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> EF_SMARTSUBQUESTION_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EF_SMARTSUBQUESTION_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EF_SMARTSUBQUESTION_tab { get; set; }

        /// <summary>
        /// Returns the header object assigned at the end of the constructor; nothing is rebuilt or
        /// checked on each call.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_SMARTSUBQUESTION_tab;
        }
        public EF_SMARTSUBQUESTION()
        {
            // The list is in siColId order, and the offsets rise with it. The two-byte steps show
            // at Index, which starts at 175 after SubQuestionId ends at 173. They also show at
            // RefCode, whose 1001 bytes push PrevId to 1278 and OrigId to 1313.
            EF_SMARTSUBQUESTION_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Nine of the thirteen columns have siType 96 and 33 bytes each. With the
                    // two-byte gap, ConditionId starts at 35, SectionQuestionId at 70 and
                    // ParentQuestionId at 105, each 35 after the one before.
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
                    szName = "ConditionId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 35,
                    lEndPos = 68,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "SectionQuestionId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 70,
                    lEndPos = 103,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ParentQuestionId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 105,
                    lEndPos = 138,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "SubQuestionId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 140,
                    lEndPos = 173,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Index",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 175,
                    lEndPos = 183,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Preview",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 185,
                    lEndPos = 193,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 195,
                    lEndPos = 203,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "ListItemId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 205,
                    lEndPos = 238,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "ParentSmartSubQuestionId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 240,
                    lEndPos = 273,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "RefCode",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 275,
                    lEndPos = 1276,
                    lMaxLen = 1001
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "PrevId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 1278,
                    lEndPos = 1311,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "OrigId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 1313,
                    lEndPos = 1346,
                    lMaxLen = 33
                }
            };
            var indices = new List<dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId {8} points at Audit by its siColId, so lKeyLen is its lMaxLen of 8 plus
            // 2, giving 10.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 1,
                    szName = "EF_SMARTSUBQUESTION_AUDITKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {8}
                }
            );
            // Every other key here is on one 33-byte column and has lKeyLen 35. Indexes are in
            // alphabetical name order with siIdxId counting from 1, so CKEY is 2 and PK falls at
            // 4.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 2,
                    szName = "EF_SMARTSUBQUESTION_CKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {2}
                }
            );
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 3,
                    szName = "EF_SMARTSUBQUESTION_LIKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {9}
                }
            );
            // The primary key is on Id alone. It is the only one of the eight entries with both
            // siPrimary and siUnique set to 1.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 4,
                    szName = "EF_SMARTSUBQUESTION_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {1}
                }
            );
            // PSMQIDKEY covers column 10, ParentSmartSubQuestionId, which sits in the column list
            // after ListItemId rather than next to ParentQuestionId. Index ids follow the index
            // names, not the column order.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 5,
                    szName = "EF_SMARTSUBQUESTION_PSMQIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {10}
                }
            );
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 6,
                    szName = "EF_SMARTSUBQUESTION_QTNKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {4}
                }
            );
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 7,
                    szName = "EF_SMARTSUBQUESTION_SCQIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {3}
                }
            );
            // The last index covers SubQuestionId, column 5, so its siColIdxId is {5} even though
            // its siIdxId is 8.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_SMARTSUBQUESTION",
                    siIdxId = 8,
                    szName = "EF_SMARTSUBQUESTION_SUBQTNKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {5}
                }
            );
            EF_SMARTSUBQUESTION_idx = indices;
            // The header collects the literals. siNumCol 13 and siNumIdx 8 repeat the list counts,
            // and lRecSize 1348 is OrigId's lEndPos of 1346 plus 2. siPrimaryIdx 3 is the
            // zero-based position of the PK in pIndex, its siIdxId of 4 minus one. lBufSize 1374
            // is 26 above lRecSize.
            EF_SMARTSUBQUESTION_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EF_SMARTSUBQUESTION",
                siNumCol = 13,
                lRecSize = 1348,
                lBufSize = 1374,
                pColumn = EF_SMARTSUBQUESTION_col,
                siNumIdx = 8,
                siPrimaryIdx = 3,
                pIndex = EF_SMARTSUBQUESTION_idx
            };
        }
    }
}
