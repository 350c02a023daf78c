/*
 * Describes the three-column VISITFEE table and its one primary index, which spans two columns.
 * The constructor builds the column list, then the index list, then the table entry that points at
 * both, and GetTableDefn returns that entry.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class VISITFEE
    {
        public List<stHdrOO4Ocol> VISITFEE_col { get; set; }
        public List<stHdrOO4Oindex> VISITFEE_idx { get; set; }
        public stHdrOO4Otbl VISITFEE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return VISITFEE_tab;
        }
        public VISITFEE()
        {
            VISITFEE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol 
                {
                    // ProdType, with lPrec 1, needs a 2-byte slot (10 to 12), so VisitFee starts
                    // at 14 after the two-byte gap.
                    siColId    = 1,
                    szName     = "PolIns",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 0,
                    lEndPos    = 8,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 2,
                    szName     = "ProdType",
                    siType     = 96,
                    lPrec      = 1,
                    lBegPos    = 10,
                    lEndPos    = 12,
                    lMaxLen    = 2
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 3,
                    szName     = "VisitFee",
                    siType     = 2,
                    lPrec      = 0,
                    lBegPos    = 14,
                    lEndPos    = 22,
                    lMaxLen    = 8
                }
            };

            List<stHdrOO4Oindex> cols = new List<stHdrOO4Oindex>();
            // The composite key covers columns 1 and 2, so lKeyLen 14 is (8 + 2) for PolIns plus
            // (2 + 2) for ProdType.
            cols.Add(new stHdrOO4Oindex
            {
               szTableName = "VISITFEE",
               siIdxId     = 1,
               szName      = "VISITFEE_PRIMARY",
               siPrimary   = 1,
               siUnique    = 1,
               siFldsInKey = 2,
               lKeyLen     = 14,
               siColIdxId  = new short[] {1, 2}
            });
            VISITFEE_idx = cols;

            // lRecSize 24 is VisitFee's lEndPos (22) plus 2, and siPrimaryIdx 0 points at the only
            // index in the list.
            VISITFEE_tab = new stHdrOO4Otbl
            {
                szTableName   = "VISITFEE",
                siNumCol      = 3,
                lRecSize      = 24,
                lBufSize      = 26,
                pColumn       = VISITFEE_col,
                siNumIdx      = 1,
                siPrimaryIdx  = 0,
                pIndex        = VISITFEE_idx,
            };

        }
    }
}
