using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Expected layout of DISTITEM. Its first two columns repeat the DISTEMPL primary key.
    /// </summary>
    public class DISTITEM
    {
        public List<stHdrOO4Ocol> DISTITEM_col { get; set; }
        public List<stHdrOO4Oindex> DISTITEM_idx { get; set; }
        public stHdrOO4Otbl DISTITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DISTITEM_tab; }

        public DISTITEM()
        {
            // Item is the third key field. It sits at 22..30 after the two text columns, each
            // column still two bytes past the previous end.
            DISTITEM_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = @"Provider", siType = 96, lPrec = (Int64)10, lBegPos = (Int64)0, lEndPos = (Int64)11, lMaxLen = (Int64)11 },
                new stHdrOO4Ocol { siColId = 2, szName = @"Template", siType = 96, lPrec = (Int64)6, lBegPos = (Int64)13, lEndPos = (Int64)20, lMaxLen = (Int64)7 },
                new stHdrOO4Ocol { siColId = 3, szName = @"Item", siType = 2, lPrec = (Int64)10, lBegPos = (Int64)22, lEndPos = (Int64)30, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 4, szName = @"Type", siType = 2, lPrec = (Int64)5, lBegPos = (Int64)32, lEndPos = (Int64)40, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 5, szName = @"KitType", siType = 96, lPrec = (Int64)6, lBegPos = (Int64)42, lEndPos = (Int64)49, lMaxLen = (Int64)7 },
                new stHdrOO4Ocol { siColId = 6, szName = @"Sundry", siType = 96, lPrec = (Int64)6, lBegPos = (Int64)51, lEndPos = (Int64)58, lMaxLen = (Int64)7 }
            };

            // Index definitions
            DISTITEM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = @"DISTITEM", siIdxId = 1, szName = @"DISTITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = (Int64)32, siColIdxId = new Int16[] {1, 2, 3} }
            };


            // lRecSize is 58 + 2 = 60. The primary key lists three fields in the order Provider,
            // Template, Item, and siFldsInKey must equal the length of siColIdxId.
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
