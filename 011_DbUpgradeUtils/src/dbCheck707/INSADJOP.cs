/*
 * Declares the INSADJOP table layout: eight columns, one unique primary index over the first two,
 * and a table record that ties them together. The constructor builds all three, and GetTableDefn
 * reads the record back. The record stores references to the same column and index lists that the
 * properties expose, so those lists are shared state. Replacing a property's list afterwards does
 * not update the record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class INSADJOP
    {

        /// <summary>
        /// This is the same list object as INSADJOP_tab.pColumn, so adding or removing columns here
        /// is seen through the table record.
        /// </summary>
        public List<stHdrOO4Ocol> INSADJOP_col { get; set; }

        public List<stHdrOO4Oindex> INSADJOP_idx { get; set; }


        public stHdrOO4Otbl INSADJOP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INSADJOP_tab;
        }

        public INSADJOP()
        {
            INSADJOP_col = new List<stHdrOO4Ocol>()
             {
             new stHdrOO4Ocol()
             {
                // Company and the other siType 96 columns have lMaxLen one more than lPrec, 6 + 1
                // = 7. Every siType 2 column here is 8 bytes wide regardless of lPrec, including
                // MinAutoTransferAmt with lPrec 0.
                siColId = 1,
             szName = @"Company",
             siType = 96,
             lPrec = 6,
             lBegPos = 0,
             lEndPos = 7,
             lMaxLen = 7
             },
             new stHdrOO4Ocol()
             {
                siColId = 2,
             szName = @"PayeeIdCode",
             siType = 96,
             lPrec = 15,
             lBegPos = 9,
             lEndPos = 25,
             lMaxLen = 16
             },
             new stHdrOO4Ocol()
             {
                siColId = 3,
             szName = @"PmtAutoProcess",
             siType = 2,
             lPrec = 5,
             lBegPos = 27,
             lEndPos = 35,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 4,
             szName = @"PmtAutoAdjust",
             siType = 96,
             lPrec = 6,
             lBegPos = 37,
             lEndPos = 44,
             lMaxLen = 7
             },
             new stHdrOO4Ocol()
             {
                siColId = 5,
             szName = @"MinAutoTransferAmt",
             siType = 2,
             lPrec = 0,
             lBegPos = 46,
             lEndPos = 54,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 6,
             szName = @"WOffAutoAdjust",
             siType = 96,
             lPrec = 6,
             lBegPos = 56,
             lEndPos = 63,
             lMaxLen = 7
             },
             new stHdrOO4Ocol()
             {
                siColId = 7,
             szName = @"OverpayAutoProcess",
             siType = 2,
             lPrec = 5,
             lBegPos = 65,
             lEndPos = 73,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 8,
             szName = @"OverpayAutoAdjust",
             siType = 96,
             lPrec = 6,
             lBegPos = 75,
             lEndPos = 82,
             lMaxLen = 7
             } };
            var idxLst = new List<stHdrOO4Oindex>(); { }
            // The key is composite, so lKeyLen adds lMaxLen + 2 for each listed column: (7 + 2) +
            // (16 + 2) = 27. siFldsInKey must equal the length of siColIdxId.
            idxLst.Add(
            new stHdrOO4Oindex()
            {
                szTableName = @"INSADJOP",
                siIdxId = 1,
                szName = @"INSADJOP_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 27,

                siColIdxId = new Int16[]
                    {
                        1, 
						2				}
            }
            );
            INSADJOP_idx = idxLst;
            // lRecSize 84 is the last column's lEndPos 82 plus two. siPrimaryIdx 0 matches the
            // list position of the single index, whose siIdxId is 1.
            INSADJOP_tab = new stHdrOO4Otbl()
            {
                szTableName = @"INSADJOP",
                siNumCol = 8,
                lRecSize = 84,
                lBufSize = 102,
                pColumn = INSADJOP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INSADJOP_idx
            };
        }
    }
}
