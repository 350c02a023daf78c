/*
 * Holds the DISTITEM table definition: six columns and one three-column primary key. The
 * constructor assembles it, creating the header after its lists so the header can refer to them.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DISTITEM
    {
        public List<stHdrOO4Ocol> DISTITEM_col { get; set; }
        /// <summary>
        /// The key {1, 2, 3} is Provider, Template and Item in that order. lKeyLen 32 adds 13 and 9
        /// for the two siType 96 columns and 10 for Item, the siType 2 column.
        /// </summary>
        public List<stHdrOO4Oindex> DISTITEM_idx { get; set; }
        public stHdrOO4Otbl DISTITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DISTITEM_tab; }

        public DISTITEM()
        {
            // The layout follows the same rule as the other tables: Item, a siType 2 column, spans
            // 22 to 30 for a width of 8.
            DISTITEM_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = @"Provider", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 2, szName = @"Template", siType = 96, lPrec = 6, lBegPos = 13, lEndPos = 20, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 3, szName = @"Item", siType = 2, lPrec = 10, lBegPos = 22, lEndPos = 30, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = @"Type", siType = 2, lPrec = 5, lBegPos = 32, lEndPos = 40, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = @"KitType", siType = 96, lPrec = 6, lBegPos = 42, lEndPos = 49, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 6, szName = @"Sundry", siType = 96, lPrec = 6, lBegPos = 51, lEndPos = 58, lMaxLen = 7 }
            };

            // Index definitions
            DISTITEM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = @"DISTITEM", siIdxId = 1, szName = @"DISTITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 32, siColIdxId = new Int16[] {1, 2, 3} }
            };


            // lRecSize 60 is Sundry's lEndPos of 58 plus 2, and siNumCol 6 must match the six
            // entries in DISTITEM_col.
            DISTITEM_tab = new stHdrOO4Otbl
            {
                szTableName = @"DISTITEM",
                siNumCol = 6,
                lRecSize = 60 ,
                lBufSize = 82,
                pColumn = DISTITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISTITEM_idx
            };


        }

    }
}
