/*
 * Defines the CLAIMRIT table layout in the constructor: five columns, one unique primary index on
 * column 1, and a table entry holding both lists with counts and sizes, which GetTableDefn
 * returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using DbUpgradeUtils.dbCheckShared;

    public class CLAIMRIT
    {
        public List<stHdrOO4Ocol> CLAIMRIT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMRIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMRIT_tab { get; set; }

        /// <summary>
        /// Returns the entry stored by the constructor, unless CLAIMRIT_tab has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMRIT_tab;
        }

        public CLAIMRIT()
        {

            CLAIMRIT_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol
            {
                // Four 8-byte INTEGER columns and one TABLE_LINK of lPrec 6. RARemark spans 30 to
                // 37 (7 bytes), so Audit begins at 39 after the two-byte gap.
                siColId=1,
                szName="ClaimRit",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=2,
                szName="ClaimEOB",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=3,
                szName="Treatment",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=4,
                szName="RARemark",
                siType=96,   //  TABLE_LINK
                lPrec=6,
                lBegPos=30,
                lEndPos=37,
                lMaxLen=7
            },
            new stHdrOO4Ocol
            {
                siColId=5,
                szName="Audit",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=39,
                lEndPos=47,
                lMaxLen=8
            }};

            // The only index, so it is both first and primary, and siPrimaryIdx is 0.
            var si = new List<stHdrOO4Oindex>();
            si.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMRIT",
                siIdxId = 1,
                szName = "CLAIMRIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            CLAIMRIT_idx = si;

            // lRecSize 49 = Audit lEndPos 47 + 2; lBufSize 66 is a given figure, not derived from
            // the columns here.
            CLAIMRIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMRIT",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = CLAIMRIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMRIT_idx,
            };
        }
    }
}
