/*
 * Builds an in-memory schema description for a table named APPTRX: seven column entries at fixed
 * byte offsets, four index entries that name their key columns by siColId, and one table entry
 * that points at both lists. The constructor fills everything in, so GetTableDefn returns a
 * complete description as soon as an instance exists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class APPTRX
    {
        /// <summary>
        /// Column entries in siColId order, 1 through 7. The index entries refer to columns by
        /// these numbers, so renumbering a column here means updating every siColIdxId array below.
        /// </summary>
        public List<stHdrOO4Ocol> APPTRX_col { get; set; }
        public List<stHdrOO4Oindex> APPTRX_idx { get; set; }
        public stHdrOO4Otbl APPTRX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTRX_tab;
        }

        public APPTRX()
        {
            // Built before APPTRX_tab because that entry's initializer reads APPTRX_col and
            // APPTRX_idx. In the reverse order, pColumn and pIndex would be null.
            APPTRX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each slot is lMaxLen bytes long, from lBegPos to lEndPos, and the next slot
                    // starts 2 bytes later: 0 to 8, 10 to 18, and so on up to Date at 60 to 68.
                    // Widening a column would move every later offset and lRecSize.
                    siColId = 1,
                    szName = "AppTrx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Appointment",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                }
            };
            // siFldsInKey is the length of siColIdxId, and lKeyLen counts 10 per key column
            // whatever that column's lPrec. APPTRX_APPTRXKEY covers Appointment, Type, Id and
            // Treatment, so it gets 4 × 10 = 40, even though Type and Treatment have lPrec 5.
            APPTRX_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex
                {
                    // APPTRX_PRIMARY is third in this list, with siIdxId 3, and is the only entry
                    // with siPrimary and siUnique set to 1. APPTRX_TRXKEY repeats the last three
                    // columns of APPTRX_APPTRXKEY, leaving out Appointment.
                    szTableName = "APPTRX",
                    siIdxId = 1,
                    szName = "APPTRX_APPOINTMENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        2
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "APPTRX",
                    siIdxId = 2,
                    szName = "APPTRX_APPTRXKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 4,
                    lKeyLen = 40,
                    siColIdxId = new short[]
                    {
                        2,
                        3,
                        4,
                        5
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "APPTRX",
                    siIdxId = 3,
                    szName = "APPTRX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        1
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "APPTRX",
                    siIdxId = 4,
                    szName = "APPTRX_TRXKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[]
                    {
                        3,
                        4,
                        5
                    }
                }
            };
            // siNumCol 7 and siNumIdx 4 repeat the list counts rather than reading them. lRecSize
            // 70 is Date's lEndPos 68 plus 2. siPrimaryIdx 2 is the zero-based position of
            // APPTRX_PRIMARY, one less than its siIdxId.
            APPTRX_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTRX",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 98,
                pColumn = APPTRX_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = APPTRX_idx
            };
        }
    }
}
