/*
 * Builds the PAYMENT table description: eleven column descriptors, a single unique primary index
 * on the Payment code column, and a header that holds both lists. GetTableDefn only reads the
 * header that the constructor stored, so there is nothing to return until construction has
 * finished.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
    public class PAYMENT
    {
        public List<stHdrOO4Ocol> PAYMENT_col { get; set; }
        public List<stHdrOO4Oindex> PAYMENT_idx { get; set; }
        public stHdrOO4Otbl PAYMENT_tab { get; set; }
        /// <summary>
        /// Returns whatever PAYMENT_tab currently holds, with no rebuild, so a header reassigned
        /// through the public setter is what later callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PAYMENT_tab;
        }
    public PAYMENT()
    {
                // Text columns of type 96 take lPrec plus one byte, and int columns of type 2 take
                // 8 bytes. DiscountPct still takes 8 with lPrec 0. There is a two-byte gap between
                // each lEndPos and the next lBegPos: Bank ends at 82 and From starts at 84.
                PAYMENT_col = new List<stHdrOO4Ocol> {
                    //* siColId,  szName, siType, lPrec, lBegPos, lEndPos, lMaxLen,

                    new stHdrOO4Ocol  { siColId =  1 , szName = "Payment" , siType =  96 , lPrec = 6 , lBegPos = 0 , lEndPos = 7 , lMaxLen = 7  } // char[7]
                    , new stHdrOO4Ocol  { siColId =  2 , szName = "Description" , siType =  96 , lPrec = 30 , lBegPos = 9 , lEndPos = 40 , lMaxLen = 31  } // char[31]
                    , new stHdrOO4Ocol  { siColId =  3 , szName = "PrintDescription" , siType =  96 , lPrec = 30 , lBegPos = 42 , lEndPos = 73 , lMaxLen = 31  } // char[31]
                    , new stHdrOO4Ocol  { siColId =  4 , szName = "Bank" , siType =  96 , lPrec = 6 , lBegPos = 75 , lEndPos = 82 , lMaxLen = 7  } // char[7]
                    , new stHdrOO4Ocol  { siColId =  5 , szName = "From" , siType =  2 , lPrec = 5 , lBegPos = 84 , lEndPos = 92 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  6 , szName = "Deposit" , siType =  2 , lPrec = 5 , lBegPos = 94 , lEndPos = 102 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  7 , szName = "DiscountCode" , siType =  96 , lPrec = 6 , lBegPos = 104 , lEndPos = 111 , lMaxLen = 7  } // char[7]
                    , new stHdrOO4Ocol  { siColId =  8 , szName = "DiscountPct" , siType =  2 , lPrec = 0 , lBegPos = 113 , lEndPos = 121 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  9 , szName = "DiscountFull" , siType =  2 , lPrec = 5 , lBegPos = 123 , lEndPos = 131 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  10 , szName = "IsEDI" , siType =  2 , lPrec = 5 , lBegPos = 133 , lEndPos = 141 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  11 , szName = "Inactive" , siType =  2 , lPrec = 5 , lBegPos = 143 , lEndPos = 151 , lMaxLen = 8  } // 4 bytes: int
                };
                List<stHdrOO4Oindex> PAYMENT_idx_tmp = new List<stHdrOO4Oindex>();
                // Key on siColId 1, Payment; lKeyLen 9 is its lMaxLen of 7 plus two.
                PAYMENT_idx_tmp.Add(new stHdrOO4Oindex
                    {
                        szTableName = "PAYMENT",
                        siIdxId = 1,
                        szName = "PAYMENT_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 9,
                        siColIdxId = new short [1] { 1,}
                    });
                PAYMENT_idx = PAYMENT_idx_tmp;
                // Built after both lists because it reads PAYMENT_col and PAYMENT_idx. lRecSize
                // 153 is Inactive's lEndPos of 151 plus two. siNumCol 11 and siNumIdx 1 match the
                // list counts, and siPrimaryIdx 0 is the position of PAYMENT_PRIMARY.
                PAYMENT_tab = new stHdrOO4Otbl
                {
                    szTableName = "PAYMENT",
                    siNumCol = 11,
                    lRecSize = 153,
                    lBufSize = 194,
                    pColumn = PAYMENT_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = PAYMENT_idx
                };
    }
    }
    
}
