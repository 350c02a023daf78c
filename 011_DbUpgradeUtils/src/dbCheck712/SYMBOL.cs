/*
 * Holds the SYMBOL table layout: eight columns, including a 484-byte CONTENT column of type 113,
 * and one primary index on the Symbol column. GetTableDefn returns the header, which the
 * constructor builds last from the two lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class SYMBOL
    {
        public List<stHdrOO4Ocol> SYMBOL_col { get; set; }
        public List<stHdrOO4Oindex> SYMBOL_idx { get; set; }
        public stHdrOO4Otbl SYMBOL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.SYMBOL_tab;
        }

        public SYMBOL()
        {
            // For the type 96 and type 1 columns, the width is lPrec plus one: Symbol 6 → 7,
            // Description 30 → 31, Filename 255 → 256. The type 2 columns take eight bytes with
            // lPrec 5, and CONTENT's 484 bytes do not follow from its lPrec of 1.
            SYMBOL_col = new List<stHdrOO4Ocol>
            {

            new stHdrOO4Ocol(){siColId = 1,szName = "Symbol",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7 },
            new stHdrOO4Ocol(){siColId = 2,szName = "Description",siType = 96,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31 },
            new stHdrOO4Ocol(){siColId = 3,szName = "Filename",siType = 1,lPrec = 255,lBegPos = 42,lEndPos = 298,lMaxLen = 256 },
            new stHdrOO4Ocol(){siColId = 4,szName = "MirrorToSide",siType = 2,lPrec = 5,lBegPos = 300,lEndPos = 308,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 5,szName = "MirrorToLower",siType = 2,lPrec = 5,lBegPos = 310,lEndPos = 318,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 6,szName = "ShowDental",siType = 2,lPrec = 5,lBegPos = 320,lEndPos = 328,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 7,szName = "ShowPerio",siType = 2,lPrec = 5,lBegPos = 330,lEndPos = 338,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 8,szName = "CONTENT",siType = 113,lPrec = 1,lBegPos = 340,lEndPos = 824,lMaxLen = 484 }
            };
            var stIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is the seven-byte Symbol column plus two.
            stIdx.Add(new stHdrOO4Oindex() { szTableName = "SYMBOL", siIdxId = 1, szName = "SYMBOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            SYMBOL_idx = stIdx;
            // lRecSize 826 is CONTENT's end, 824, plus two. siPrimaryIdx 0 is the position of the
            // only index.
            SYMBOL_tab = new stHdrOO4Otbl() { szTableName = "SYMBOL", siNumCol = 8, lRecSize = 826, lBufSize = 862, pColumn = SYMBOL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SYMBOL_idx };
		}
    }
}
