/*
 * Builds the SYMBOL table description in its constructor: eight columns, a primary index on Symbol
 * and a second unique index with no key fields. GetTableDefn returns the table entry. That entry
 * shares its column and index lists with SYMBOL_col and SYMBOL_idx, so replacing either list
 * through its property after construction leaves the table entry on the old one.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class SYMBOL
    {
        public List<stHdrOO4Ocol> SYMBOL_col { get; set; }
        public List<stHdrOO4Oindex> SYMBOL_idx { get; set; }
        public stHdrOO4Otbl SYMBOL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SYMBOL_tab;
        }

        public SYMBOL()
        {
            // The columns follow the same spacing rule of lEndPos = lBegPos + lMaxLen and a 2-byte
            // gap. Filename spans 42+256=298, and CONTENT spans 340+484=824 despite an lPrec of 1.
            SYMBOL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId= 1, szName= "Symbol", siType= 96, lPrec= 6, lBegPos=0, lEndPos=7, lMaxLen=7,},
                new stHdrOO4Ocol { siColId= 2, szName= "Description", siType= 96, lPrec= 30, lBegPos=9, lEndPos=40, lMaxLen=31,},
                new stHdrOO4Ocol { siColId= 3, szName= "Filename", siType= 1, lPrec= 255, lBegPos=42, lEndPos=298, lMaxLen=256,},
                new stHdrOO4Ocol { siColId= 4, szName= "MirrorToSide", siType= 2, lPrec= 5, lBegPos=300, lEndPos=308, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 5, szName= "MirrorToLower", siType= 2, lPrec= 5, lBegPos=310, lEndPos=318, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 6, szName= "ShowDental", siType= 2, lPrec= 5, lBegPos=320, lEndPos=328, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 7, szName= "ShowPerio", siType= 2, lPrec= 5, lBegPos=330, lEndPos=338, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 8, szName= "CONTENT", siType= 113, lPrec= 1, lBegPos=340, lEndPos=824, lMaxLen=484,},
            };

            var set_SYMBOL_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is the Symbol column's lMaxLen of 7 plus 2.
            set_SYMBOL_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SYMBOL",
                siIdxId = 1,
                szName = "SYMBOL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1, },
            });

            // This entry is marked unique but not primary, and it keys on nothing. siFldsInKey and
            // lKeyLen are 0, and siColIdxId is an empty array rather than null, so code reading
            // the array finds zero entries.
            set_SYMBOL_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SYMBOL",
                siIdxId = 2,
                szName = "SYS_IL0000035199C00008$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[0] { },
            });
            SYMBOL_idx = set_SYMBOL_idx;

            // lRecSize 826 is CONTENT's lEndPos of 824 plus 2. siPrimaryIdx 0 points at
            // SYMBOL_PRIMARY, the first entry added.
            SYMBOL_tab = new stHdrOO4Otbl
            {
                szTableName = "SYMBOL",
                siNumCol = 8,
                lRecSize = 826,
                lBufSize = 862,
                pColumn = SYMBOL_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SYMBOL_idx
            };
        }
    }
}
