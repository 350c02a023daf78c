/*
 * Describes an eight-column table, a primary index on Symbol and a second unique index with no key
 * columns. The constructor links the column and index lists into the header that GetTableDefn
 * returns.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// The type 96 and type 1 columns keep lMaxLen at lPrec plus 1, so Symbol spans 0 to 7 and
    /// Filename 42 to 298, while each type 2 flag takes 8 bytes. CONTENT has lPrec 1 but reserves
    /// 484 bytes and ends at 824. With the 2-byte gap that gives lRecSize 826.
    /// </summary>
    public class SYMBOL
    {
        //Column Defn
        public List<dbCheckShared.stHdrOO4Ocol> SYMBOL_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Symbol", siType = 96, lPrec = 6,  lBegPos = 0,  lEndPos =  7, lMaxLen =  7      },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31      },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Filename" , siType = 1, lPrec = 255, lBegPos = 42, lEndPos = 298, lMaxLen = 256 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "MirrorToSide", siType = 2, lPrec = 5, lBegPos = 300, lEndPos = 308, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "MirrorToLower", siType = 2, lPrec = 5, lBegPos = 310, lEndPos = 318, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "ShowDental", siType = 2, lPrec = 5, lBegPos = 320, lEndPos = 328, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "ShowPerio", siType = 2, lPrec = 5, lBegPos = 330, lEndPos = 338, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 340, lEndPos = 824, lMaxLen = 484 }
            };
        //Index Defn
        public List<dbCheckShared.stHdrOO4Oindex> SYMBOL_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new  dbCheckShared.stHdrOO4Oindex { szTableName = "SYMBOL", siIdxId = 1, szName = "SYMBOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1} },
                new  dbCheckShared.stHdrOO4Oindex { szTableName = "SYMBOL", siIdxId = 2, szName = "SYS_IL0000035199C00008$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { } }
            };
        //Table Defn
        public dbCheckShared.stHdrOO4Otbl SYMBOL_tab { get; set; } = new dbCheckShared.stHdrOO4Otbl {
            szTableName = "SYMBOL",siNumCol = 8
            ,lRecSize = 826,lBufSize = 862
            ,pColumn = null,siNumIdx = 2
            ,siPrimaryIdx = 0,pIndex = null // Filled in the Constructor once pIndex has been constructed
        };
        /// <summary>
        /// SYMBOL_PRIMARY's lKeyLen 9 is Symbol's lMaxLen 7 plus 2. The second index has
        /// siFldsInKey 0, lKeyLen 0 and an empty, non-null siColIdxId array, so a loop over its key
        /// columns finds none.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SYMBOL_tab;
        }
        //Constructor to set the Indexes and Tables definitions
        public SYMBOL()
        {
            // Runs after the initializers, so SYMBOL_col is already built. Both assignments are
            // needed, or pColumn and pIndex stay null.
            SYMBOL_tab.pColumn = SYMBOL_col;
            SYMBOL_tab.pIndex = SYMBOL_idx;
        }
    }
}
