/*
 * Describes the three-column BOOKCHR table, which pairs a BookDetail short with a Chair short and
 * an Order short, together with one composite primary index and a header over both lists. The
 * constructor fills the lists before the header that points at them, and GetTableDefn returns that
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class BOOKCHR
    {

        public List<stHdrOO4Ocol> BOOKCHR_col { get; set; }
        public List<stHdrOO4Oindex> BOOKCHR_idx { get; set; }

        public stHdrOO4Otbl BOOKCHR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKCHR_tab;
        }

        public BOOKCHR()
        {
            // All three columns are 8-byte shorts placed 2 bytes apart, at 0, 10 and 20, so the
            // record ends at 28 and lRecSize is 30.
            BOOKCHR_col = new List<stHdrOO4Ocol>
            {
                    new stHdrOO4Ocol
                    {
                        siColId =            1,
                        szName =             "BookDetail",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              10,
                        lBegPos =            0,
                        lEndPos =            8,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            2,
                        szName =             "Chair",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              10,
                        lBegPos =            10,
                        lEndPos =            18,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            3,
                        szName =             "Order",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              5,
                        lBegPos =            20,
                        lEndPos =            28,
                        lMaxLen =            8,
                    },

            };

            List<stHdrOO4Oindex> tempBOOKCHR_idx = new List<stHdrOO4Oindex>();
            // The primary key spans columns 1 and 2 in that order, so Order is not part of it.
            // lKeyLen 20 is (8 + 2) for BookDetail plus (8 + 2) for Chair.
            tempBOOKCHR_idx.Add(new stHdrOO4Oindex
            {
                szTableName =    "BOOKCHR",
                siIdxId =        1,
                szName =        "BOOKCHR_PRIMARY",
                siPrimary =     1,
                siUnique =      1,
                siFldsInKey =   2,
                lKeyLen =       20,
                siColIdxId = new short[] {
                    1,2,
                },
            });
            BOOKCHR_idx = tempBOOKCHR_idx;

            // siPrimaryIdx 0 matches the position of the only index, in line with siNumIdx 1.
            // lBufSize 42 is a literal and is not derived from the column figures.
            BOOKCHR_tab = new stHdrOO4Otbl
            {
                szTableName =   "BOOKCHR",
                siNumCol =      3,
                lRecSize =      30,
                lBufSize =      42,
                pColumn =       BOOKCHR_col,
                siNumIdx =      1,
                siPrimaryIdx =  0,
                pIndex = BOOKCHR_idx
            };
        }
    }
}
