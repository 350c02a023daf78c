/*
 * Describes the MEDALERT table: eleven columns, from a MedAlert id through a 4001-byte Note to an
 * SNOCode, plus five indexes. Only the second index is marked primary and unique. The constructor
 * builds the columns, then the indexes in siIdxId order, then a table record pointing at both
 * lists, and GetTableDefn returns that record. CODEKEY, RCOPIAKEY and TYPEKEY all have AlertType
 * as their first key column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MEDALERT
    {
        public List<stHdrOO4Ocol> MEDALERT_col { get; set; }
        public List<stHdrOO4Oindex> MEDALERT_idx { get; set; }
        public stHdrOO4Otbl MEDALERT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MEDALERT_tab;
        }

        public MEDALERT()
        {
            // Populate the columns
            MEDALERT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each lEndPos is lBegPos plus lMaxLen, and the next column starts 2 bytes
                    // later; for example, Description runs 40 to 296 and Inactive starts at 298.
                    // Note's 4001 bytes place every later column past offset 4300. Changing Note's
                    // length therefore shifts Color, eRxSyncAudit, RcopiaID and SNOCode, and
                    // lRecSize 4387, which is SNOCode's end 4385 plus 2.
                    siColId = 1,
                    szName = "MedAlert",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "AlertType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Code",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Description",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 40,
                    lEndPos = 296,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 298,
                    lEndPos = 306,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 308,
                    lEndPos = 4309,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4311,
                    lEndPos = 4319,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "eRxSyncAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4321,
                    lEndPos = 4329,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "RcopiaID",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 4331,
                    lEndPos = 4364,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "SNOCode",
                    siType = 96,
                    lPrec = 18,
                    lBegPos = 4366,
                    lEndPos = 4385,
                    lMaxLen = 19
                }
            };

            // Populate the indexes
            MEDALERT_idx = new List<stHdrOO4Oindex>();

            // A non-unique two-column key on AlertType then Code, which are siColId 2 and 4.
            // lKeyLen 20 is (8 + 2) + (8 + 2).
            MEDALERT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MEDALERT",
                siIdxId = 1,
                szName = "MEDALERT_CODEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 4 }
            });

            // The primary key is the second entry added to MEDALERT_idx, so the table record below
            // sets siPrimaryIdx to 1, its zero-based position, while its siIdxId is 2. Reordering
            // these Add calls means updating siPrimaryIdx to match.
            MEDALERT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MEDALERT",
                siIdxId = 2,
                szName = "MEDALERT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // A non-unique key on AlertType plus RcopiaID. lKeyLen 45 is 8 + 2 for AlertType plus
            // 33 + 2 for RcopiaID.
            MEDALERT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MEDALERT",
                siIdxId = 3,
                szName = "MEDALERT_RCOPIAKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 45,
                siColIdxId = new short[] { 2, 10 }
            });

            // A single-column, non-unique key on SNOCode, siColId 11. lKeyLen 21 is its 19 bytes
            // plus 2.
            MEDALERT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MEDALERT",
                siIdxId = 4,
                szName = "MEDALERT_SNOCODE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 21,
                siColIdxId = new short[] { 11 }
            });

            // A three-part key on AlertType, Type and Code, where each key column is 8 bytes;
            // lKeyLen 30 is three times 8 + 2. The table record's siNumIdx 5 must match the number
            // of Add calls, and siNumCol 11 must match the entries in MEDALERT_col.
            MEDALERT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MEDALERT",
                siIdxId = 5,
                szName = "MEDALERT_TYPEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 2, 3, 4 }
            });

            // Populate the table
            MEDALERT_tab = new stHdrOO4Otbl
            {
                szTableName = "MEDALERT",
                siNumCol = 11,
                lRecSize = 4387,
                lBufSize = 4422,
                pColumn = MEDALERT_col,
                siNumIdx = 5,
                siPrimaryIdx = 1,
                pIndex = MEDALERT_idx
            };
        }
    }
}
