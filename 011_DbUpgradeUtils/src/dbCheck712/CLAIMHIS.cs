/*
 * Defines the CLAIMHIS table layout as constant data: ten columns with type codes and byte spans,
 * two indexes keyed by column id, and a table entry that joins them with counts and sizes. The
 * constructor fills the column list, then the index list, then the table entry that refers to
 * both. GetTableDefn returns that entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using DbUpgradeUtils.dbCheckShared;

    public class CLAIMHIS
    {
        public List<stHdrOO4Ocol> CLAIMHIS_col { get; set; }
        /// <summary>
        /// Here the primary index is first in the list, so the table entry's siPrimaryIdx is 0,
        /// unlike CLAIMH where it is 1.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMHIS_idx { get; set; }
        public stHdrOO4Otbl CLAIMHIS_tab { get; set; }

        /// <summary>
        /// Returns the entry the constructor stored in CLAIMHIS_tab, unless a caller has since
        /// assigned a different one.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMHIS_tab;
        }

        /// <summary>
        /// Columns and indexes are built before the table entry, so pColumn and pIndex receive the
        /// filled lists rather than null.
        /// </summary>
        public CLAIMHIS()
        {

            CLAIMHIS_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol
            {
                // Spans follow the same rule as the other layouts: INTEGER and DATETIME take 8
                // bytes, STRING and TABLE_LINK take lPrec + 1, with a two-byte gap before the next
                // column. Company (lPrec 6) spans 40 to 47, which pushes User to 49, so every
                // later column starts at an odd offset.
                siColId=1,
                szName="ClaimHis",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=2,
                szName="Type",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=3,
                szName="Id",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=4,
                szName="Date",
                siType=12,   //  DATETIME
                lPrec=1,
                lBegPos=30,
                lEndPos=38,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=5,
                szName="Company",
                siType=96,   //  TABLE_LINK
                lPrec=6,
                lBegPos=40,
                lEndPos=47,
                lMaxLen=7
            },
            new stHdrOO4Ocol
            {
                siColId=6,
                szName="User",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=49,
                lEndPos=57,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=7,
                szName="SendType",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=59,
                lEndPos=67,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=8,
                szName="IsVoid",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=69,
                lEndPos=77,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=9,
                szName="EDI",
                siType=1,   //  STRING
                lPrec=15,
                lBegPos=79,
                lEndPos=95,
                lMaxLen=16
            },
            new stHdrOO4Ocol
            {
                siColId=10,
                szName="ClaimH",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=97,
                lEndPos=105,
                lMaxLen=8
            }};

            // Key columns are named by siColId, and lKeyLen is 10 for each key field.
            var si = new List<stHdrOO4Oindex>();
            si.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMHIS",
                siIdxId = 1,
                szName = "CLAIMHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique two-field key over Type and Id (columns 2 and 3); lKeyLen 20 = 2 × 10 and
            // siFldsInKey 2 matches the array length.
            si.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMHIS",
                siIdxId = 2,
                szName = "CLAIMHIS_TRX",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 3 }
            });
            CLAIMHIS_idx = si;

            // lRecSize 107 is ClaimH's lEndPos 105 plus 2. siNumCol 10 and siNumIdx 2 match the
            // list counts and are not recomputed when entries change.
            CLAIMHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMHIS",
                siNumCol = 10,
                lRecSize = 107,
                lBufSize = 146,
                pColumn = CLAIMHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = CLAIMHIS_idx,
            };
        }
    }
}
