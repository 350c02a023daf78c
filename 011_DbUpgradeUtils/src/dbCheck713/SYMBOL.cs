/*
 * Builds the expected SYMBOL table definition: eight column descriptors, one primary index on the
 * Symbol column, and a table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public  class SYMBOL
    {
            public System.Collections.Generic.List< dbCheckShared.stHdrOO4Ocol> SYMBOL_col { get; set; }
           
            public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> SYMBOL_idx { get; set;}

            public dbCheckShared.stHdrOO4Otbl SYMBOL_tab { get; set; }

            public dbCheckShared.stHdrOO4Otbl GetTableDefn()
            {
                return SYMBOL_tab;
            }

        public SYMBOL()
        {
             // Symbol, Description and Filename take lMaxLen = lPrec + 1 (6 + 1 = 7, 30 + 1 = 31,
             // 255 + 1 = 256). Each lBegPos is the prior lEndPos plus 2, so Description starts at
             // 7 + 2 = 9. CONTENT, siType 113, is listed with lPrec 1 but lMaxLen 484 and spans
             // 340 to 824.
             SYMBOL_col = new System.Collections.Generic.List< dbCheckShared.stHdrOO4Ocol>() {
                 new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Symbol", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Filename", siType = 1, lPrec = 255, lBegPos = 42, lEndPos = 298, lMaxLen = 256 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "MirrorToSide", siType = 2, lPrec = 5, lBegPos = 300, lEndPos = 308, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "MirrorToLower", siType = 2, lPrec = 5, lBegPos = 310, lEndPos = 318, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "ShowDental", siType = 2, lPrec = 5, lBegPos = 320, lEndPos = 328, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "ShowPerio", siType = 2, lPrec = 5, lBegPos = 330, lEndPos = 338, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 340, lEndPos = 824, lMaxLen = 484 },
            };
             List<dbCheckShared.stHdrOO4Oindex> ixList = new List<dbCheckShared.stHdrOO4Oindex>();
            SYMBOL_idx = ixList;
            // The primary key is on siColId 1, the 7-wide Symbol column, so lKeyLen is 7 + 2 = 9.
            SYMBOL_idx.Add(new dbCheckShared.stHdrOO4Oindex {szTableName = "SYMBOL", siIdxId = 1, szName = "SYMBOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9,
                 siColIdxId = new short[] { 1 }});

            // lRecSize 826 is CONTENT's lEndPos 824 plus 2.
            SYMBOL_tab = new dbCheckShared.stHdrOO4Otbl {szTableName = "SYMBOL",siNumCol = 8,lRecSize = 826,lBufSize = 862,pColumn = SYMBOL_col, siNumIdx = 1,siPrimaryIdx = 0,pIndex = SYMBOL_idx };

        }
    }

}
