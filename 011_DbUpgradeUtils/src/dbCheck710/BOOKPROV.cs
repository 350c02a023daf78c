/*
 * Describes the BOOKPROV table: a BookDetail short, a Provider string and an Order short, with one
 * composite primary index over the first two columns. The header is built last from both lists and
 * is what GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class BOOKPROV
    {

        public List<stHdrOO4Ocol> BOOKPROV_col { get; set; }
        public List<stHdrOO4Oindex> BOOKPROV_idx { get; set; }

        public stHdrOO4Otbl BOOKPROV_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKPROV_tab;
        }

        public BOOKPROV()
        {
            // Provider is a CSTRINGTYPE with lPrec 10 and therefore an 11-byte slot from 10 to 21.
            // That pushes Order to 23, rather than the 20 used in BOOKCHR, and lRecSize 33 is
            // Order's end of 31 plus 2.
            BOOKPROV_col = new List<stHdrOO4Ocol>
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
                        szName =             "Provider",
                        siType =             (short)eORAColumnType.CSTRINGTYPE,
                        lPrec =              10,
                        lBegPos =            10,
                        lEndPos =            21,
                        lMaxLen =            11,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            3,
                        szName =             "Order",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              5,
                        lBegPos =            23,
                        lEndPos =            31,
                        lMaxLen =            8,
                    },

            };

            List<stHdrOO4Oindex> tempBOOKPROV_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 23 adds (8 + 2) for BookDetail and (11 + 2) for Provider, so resizing
            // Provider means changing this literal as well as the offsets and lRecSize.
            tempBOOKPROV_idx.Add(new stHdrOO4Oindex
            {
                szTableName =    "BOOKPROV",
                siIdxId =        1,
                szName =        "BOOKPROV_PRIMARY",
                siPrimary =     1,
                siUnique =      1,
                siFldsInKey =   2,
                lKeyLen =       23,
                siColIdxId = new short[] {
                    1,2,
                },
            });
            BOOKPROV_idx = tempBOOKPROV_idx;

            // siPrimaryIdx 0 matches the only index's position, and siNumCol 3 and siNumIdx 1
            // match the list counts; lBufSize 42 is a plain literal.
            BOOKPROV_tab = new stHdrOO4Otbl
            {
                szTableName =   "BOOKPROV",
                siNumCol =      3,
                lRecSize =      33,
                lBufSize =      42,
                pColumn =       BOOKPROV_col,
                siNumIdx =      1,
                siPrimaryIdx =  0,
                pIndex = BOOKPROV_idx
            };
        }
    }
}
