/*
 * Describes the PTREFHIS table in memory: eleven fixed-position columns, two indexes and a table
 * record that references both lists. The columns are PTREFER's ten, in the same order, after a
 * leading PtRefHis column, so each shared column sits 10 bytes later than in PTREFER. The
 * constructor builds columns, then indexes, then the record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTREFHIS
    {
        /// <summary>
        /// The record's pColumn holds this same list after construction; replacing it through the
        /// public setter later leaves pColumn on the old list.
        /// </summary>
        public List<stHdrOO4Ocol> PTREFHIS_col { get; set; }

        public List<stHdrOO4Oindex> PTREFHIS_idx { get; set; }

        public stHdrOO4Otbl PTREFHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTREFHIS_tab);
        }

        public PTREFHIS()
        {
            // Each lBegPos is the previous lEndPos plus 2 and each span equals lMaxLen, e.g. Note
            // runs from 70 to 326, which is 256 bytes.
            PTREFHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // PtRefHis takes bytes 0 to 8, moving PtRefer to 10–18 and every later column
                    // 10 bytes past its PTREFER position, e.g. EndDate ends at 356 here versus 346
                    // there.
                    siColId = 1,
                    szName = "PtRefHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtRefer",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Referral",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "IsPrimary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "FromToFlag",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Note",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 70,
                    lEndPos = 326,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 328,
                    lEndPos = 336,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 338,
                    lEndPos = 346,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 348,
                    lEndPos = 356,
                    lMaxLen = 8,
                },
            };

            // siPrimaryIdx refers to zero-based positions in this list.
            List<stHdrOO4Oindex> indexs = new List<stHdrOO4Oindex>();
            // Primary, unique index on column 1, PtRefHis; placed first, so siPrimaryIdx is 0,
            // unlike PTREFER where the primary index is second.
            indexs.Add(new stHdrOO4Oindex
            {
                szTableName = "PTREFHIS",
                siIdxId = 1,
                szName = "PTREFHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1]{ 1},
            });
            // Non-unique key on column 2, the PtRefer column, and the only secondary index;
            // PTREFER's patient and referral indexes have no counterpart here.
            indexs.Add(new stHdrOO4Oindex
            {
                szTableName = "PTREFHIS",
                siIdxId = 2,
                szName = "PTREFHIS_PTREFER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1]{ 2},
            });

            // Set before the table record so that pIndex receives this list rather than null.
            PTREFHIS_idx = indexs;

            // lRecSize 358 is EndDate's lEndPos 356 plus 2, which is PTREFER's 348 plus 10;
            // siNumCol 11 and siNumIdx 2 are literals kept in step with the lists.
            PTREFHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTREFHIS",
                siNumCol = 11,
                lRecSize = 358,
                lBufSize = 410,
                pColumn = PTREFHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTREFHIS_idx,
            };
        }
    }
}
