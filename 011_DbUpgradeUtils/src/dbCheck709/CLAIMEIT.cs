/*
 * Holds the CLAIMEIT table's layout as fixed data: seven column descriptors, a non-unique index on
 * ClaimEOB and a unique primary index on ClaimEIt, and a table descriptor carrying both lists with
 * hand-entered counts and sizes. The positions, key lengths and record size are all derived from
 * the column widths.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CLAIMEIT
    {
        public List<stHdrOO4Ocol> CLAIMEIT_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMEIT_idx { get; set; }

        public stHdrOO4Otbl CLAIMEIT_tab { get; set; }

        /// <summary>
        /// Returns the current CLAIMEIT_tab; the constructor sets it and the public setter can
        /// replace it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMEIT_tab;
        }

        public CLAIMEIT()
        {
            // Every column is 8 wide and starts two past the previous lEndPos, so they sit at 0,
            // 10, 20 and so on up to 60. lPrec varies without changing the width: it is 0 for
            // Deductible, CoPay and CoIns, and 1 for the type-12 AdjudicationDate.
            CLAIMEIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "ClaimEIt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ClaimEOB",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Deductible",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "CoPay",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "CoIns",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "AdjudicationDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                }
            };

            List<stHdrOO4Oindex> CLAIMEIT_idx1 = new List<stHdrOO4Oindex>();
            // ClaimEOB is 8 wide, giving a key length of 10; added first, at position 0.
            CLAIMEIT_idx1.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIMEIT",
                siIdxId = 1,
                szName = "CLAIMEIT_CLAIMEOB",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    2,
                }
            });
            // Marked primary and unique, on ClaimEIt alone, also 10 long; it is at position 1 in
            // the list.
            CLAIMEIT_idx1.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIMEIT",
                siIdxId = 2,
                szName = "CLAIMEIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    1,
                }
            });
            CLAIMEIT_idx = CLAIMEIT_idx1;

            // lRecSize 70 is AdjudicationDate's lEndPos 68 plus two. siNumCol 7 and siNumIdx 2 are
            // literals, not counts taken from the lists, and siPrimaryIdx 1 equals the zero-based
            // position of CLAIMEIT_PRIMARY.
            CLAIMEIT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMEIT",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = CLAIMEIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMEIT_idx,
            };
        }
    }
}
