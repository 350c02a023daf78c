/*
 * Describes the SETITEM table as constant data: three columns at fixed byte offsets, a unique
 * primary index and a non-unique secondary index, and a header that combines them. The constructor
 * builds columns, then indexes, then the header, because the header takes the finished lists;
 * GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class SETITEM
    {
        public List<stHdrOO4Ocol> SETITEM_col { get; set; }
        public List<stHdrOO4Oindex> SETITEM_idx { get; set; }
        public stHdrOO4Otbl SETITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SETITEM_tab;
        }

        public SETITEM()
        {
            SETITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // SetCode spans 0..7 and StageCode spans 9..16, each siType 96 with lMaxLen =
                    // lPrec + 1 = 7. Order, siType 2, spans 18..26.
                    siColId =           1,
                    szName =             "SetCode",
                    siType =             96,
                    lPrec =              6,
                    lBegPos =            0,
                    lEndPos =            7,
                    lMaxLen =            7
                },
                new stHdrOO4Ocol {
                    siColId =           2,
                    szName =             "StageCode",
                    siType =             96,
                    lPrec =              6,
                    lBegPos =            9,
                    lEndPos =            16,
                    lMaxLen =            7
                },
                new stHdrOO4Ocol {
                    siColId =           3,
                    szName =             "Order",
                    siType =             2,
                    lPrec =              10,
                    lBegPos =            18,
                    lEndPos =            26,
                    lMaxLen =            8
                }
            };

            SETITEM_idx = new List<stHdrOO4Oindex>();

            // The unique primary key is (SetCode, StageCode), giving lKeyLen = (7 + 2) + (7 + 2) =
            // 18.
            SETITEM_idx.Add(new stHdrOO4Oindex {
                szTableName =        "SETITEM",
                siIdxId =            1,
                szName =             "SETITEM_PRIMARY",
                siPrimary =          1,
                siUnique =           1,
                siFldsInKey =        2,
                lKeyLen =            18,
                siColIdxId =         new short[]{ 1, 2 }
            });
            // This secondary index is non-unique over (SetCode, Order): (7 + 2) + (8 + 2) = 19.
            // That sum shows siColIdxId holds siColId values, since a list position of 3 would not
            // exist among three columns.
            SETITEM_idx.Add(new stHdrOO4Oindex {
                szTableName =        "SETITEM",
                siIdxId =            2,
                szName =             "SETITEM_SETITEMORDERKEY",
                siPrimary =          0,
                siUnique =           0,
                siFldsInKey =        2,
                lKeyLen =            19,
                siColIdxId =         new short[]{ 1, 3 }
            });


            // siNumIdx is 2 for the two entries added above. lRecSize is 26 + 2 = 28. siPrimaryIdx
            // 0 is the list position of the primary index.
            SETITEM_tab = new stHdrOO4Otbl
            {
                szTableName =        "SETITEM",
                siNumCol =           3,
                lRecSize =           28,
                lBufSize =           34,
                pColumn =            SETITEM_col,
                siNumIdx =           2,
                siPrimaryIdx =       0,
                pIndex =             SETITEM_idx
            };
        }
    }
}
