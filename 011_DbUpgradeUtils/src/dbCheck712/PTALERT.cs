/*
 * Builds the PTALERT table description in its constructor: seventeen column layouts, four indexes,
 * and a header that references both lists and is returned unchanged by GetTableDefn. The primary
 * index is not listed first here, so the header's siPrimaryIdx points at position 2 of the index
 * list. Wide text columns (Note at 4001 bytes, Reaction at 1001) push lRecSize to 5444. The
 * composite index keys refer to columns by siColId, so renumbering or reordering columns also
 * means updating the siColIdxId arrays.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTALERT 
    {
        /// <summary>
        /// Column list referenced directly by the header's pColumn, so later edits to this list
        /// show through GetTableDefn.
        /// </summary>
        public List<stHdrOO4Ocol> PTALERT_col { get; set; }
        public List<stHdrOO4Oindex> PTALERT_idx { get; set; }
        public stHdrOO4Otbl PTALERT_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor; it is the same object on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTALERT_tab;
        }

        /// <summary>
        /// Fills the column and index lists before the header, since the header's pColumn and
        /// pIndex read those properties when it is created and would otherwise be null.
        /// </summary>
        public PTALERT()
        {
            // The siType 1 columns take an lMaxLen one above lPrec (Description 255 to 256, Note
            // 4000 to 4001, RcopiaID 32 to 33). The siType 2 and 12 columns are all 8 bytes wide.
            PTALERT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Offsets follow one rule throughout: a column's lEndPos is lBegPos plus
                    // lMaxLen, and the next column begins two bytes later, e.g. PtAlert 0..8,
                    // Patient 10..18, AlertType 20..28.
                    siColId = 1,
                    szName = "PtAlert",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "AlertType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "MedAlert",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Description",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 40,
                    lEndPos = 296,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 298,
                    lEndPos = 306,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "OnsetDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 308,
                    lEndPos = 316,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 318,
                    lEndPos = 4319,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Reaction",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 4321,
                    lEndPos = 5322,
                    lMaxLen = 1001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 5324,
                    lEndPos = 5332,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 5334,
                    lEndPos = 5342,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "AddDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 5344,
                    lEndPos = 5352,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 5354,
                    lEndPos = 5362,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "eRxSyncAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 5364,
                    lEndPos = 5372,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "RcopiaID",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 5374,
                    lEndPos = 5407,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "NDCID",
                    siType = 1,
                    lPrec = 11,
                    lBegPos = 5409,
                    lEndPos = 5421,
                    lMaxLen = 12
                },
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "SNOCode",
                    siType = 1,
                    lPrec = 18,
                    lBegPos = 5423,
                    lEndPos = 5442,
                    lMaxLen = 19
                }
            };
            // Of the four indexes, only PTALERT_PRIMARY is unique. For each entry, lKeyLen is the
            // sum of lMaxLen plus 2 over the columns named in siColIdxId, and siFldsInKey equals
            // that array's length. For example, PTALERT_RCOPIAKEY on Patient, AlertType and
            // RcopiaID gives (8 + 2) + (8 + 2) + (33 + 2) = 55.
            PTALERT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // PTALERT_DATEKEY combines Patient (2), AddDateTime (12) and Deleted (10),
                    // listed in that order rather than column order. Three 8-byte fields give
                    // lKeyLen 3 × (8 + 2) = 30.
                    szTableName = "PTALERT",
                    siIdxId = 1,
                    szName = "PTALERT_DATEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[]
                    {
                        2,
                        12,
                        10,
                    }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "PTALERT",
                    siIdxId = 2,
                    szName = "PTALERT_MEDALERTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 4,
                    lKeyLen = 40,
                    siColIdxId = new short[]
                    {
                        2,
                        10,
                        3,
                        4,
                    }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "PTALERT",
                    siIdxId = 3,
                    szName = "PTALERT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        1,
                    }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "PTALERT",
                    siIdxId = 4,
                    szName = "PTALERT_RCOPIAKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 55,
                    siColIdxId = new short[]
                    {
                        2,
                        3,
                        15,
                    }
                },
            };
            // siPrimaryIdx 2 is the zero-based position of PTALERT_PRIMARY in pIndex: it is the
            // third entry, and its siIdxId is 3. siNumCol 17 and siNumIdx 4 match the list sizes,
            // and lRecSize 5444 is SNOCode's lEndPos, 5442, plus 2.
            PTALERT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTALERT",
                siNumCol = 17,
                lRecSize = 5444,
                lBufSize = 5510,
                pColumn = PTALERT_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = PTALERT_idx,
            };
        }
    }
}
