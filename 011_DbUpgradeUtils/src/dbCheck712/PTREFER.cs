/*
 * Describes the PTREFER table in memory: ten fixed-position columns, three indexes and a table
 * record pointing at both lists. The constructor fills the column list, then the index list, then
 * the table record, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Each instance builds its own lists and record in the constructor, so nothing is shared
    /// between instances.
    /// </summary>
    public class PTREFER
    {
        /// <summary>
        /// The record's pColumn holds this same list after construction; replacing it through the
        /// public setter later leaves pColumn on the old list.
        /// </summary>
        public List<stHdrOO4Ocol> PTREFER_col { get; set; }

        public List<stHdrOO4Oindex> PTREFER_idx { get; set; }

        public stHdrOO4Otbl PTREFER_tab { get; set; }

        /// <summary>
        /// Returns the stored record; the description is built once, in the constructor, and not
        /// rebuilt here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTREFER_tab);
        }

        public PTREFER()
        {
            // Columns advance with a two-byte step between lEndPos and the next lBegPos; Note is
            // the wide one, with lPrec 255 and lMaxLen 256 from 60 to 316, so everything after it
            // starts at 318.
            PTREFER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The siType 2 and 12 columns here always take 8 bytes whatever their lPrec,
                    // while the one siType 1 column takes lPrec + 1.
                    siColId = 1,
                    szName = "PtRefer",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Referral",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "IsPrimary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "FromToFlag",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Note",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 60,
                    lEndPos = 316,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 318,
                    lEndPos = 326,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 328,
                    lEndPos = 336,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 338,
                    lEndPos = 346,
                    lMaxLen = 8,
                },
            };

            // Index positions in this list are zero-based and siPrimaryIdx refers to them; siIdxId
            // is the same order counted from 1.
            List<stHdrOO4Oindex> indexs = new List<stHdrOO4Oindex>();
            // The only composite key: columns 2 and 6, Patient then FromToFlag, in that order;
            // lKeyLen is 20, 10 per field, although column 6 has lPrec 5.
            indexs.Add(new stHdrOO4Oindex
            {
                szTableName = "PTREFER",
                siIdxId = 1,
                szName = "PTREFER_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[2]{ 2,6},
            });
            // Primary and unique on column 1; it is second in the list, so siPrimaryIdx is 1.
            indexs.Add(new stHdrOO4Oindex
            {
                szTableName = "PTREFER",
                siIdxId = 2,
                szName = "PTREFER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1]{ 1},
            });
            // Non-unique key on column 4, Referral.
            indexs.Add(new stHdrOO4Oindex
            {
                szTableName = "PTREFER",
                siIdxId = 3,
                szName = "PTREFER_REFERRAL",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1]{ 4},
            });

            // Assigned before the table record below reads it into pIndex.
            PTREFER_idx = indexs;

            // lRecSize 348 is EndDate's lEndPos 346 plus 2; siNumCol 10 and siNumIdx 3 are
            // literals that must follow the list sizes.
            PTREFER_tab = new stHdrOO4Otbl
            {
                szTableName = "PTREFER",
                siNumCol = 10,
                lRecSize = 348,
                lBufSize = 394,
                pColumn = PTREFER_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTREFER_idx,
            };
        }
    }
}
