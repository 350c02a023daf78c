/*
 * Describes the PTGENDER table as literal data. The constructor fills eight column descriptors and
 * a one-entry index list, then builds a table header that points at both lists, and GetTableDefn
 * returns that header. Nothing is read here: every size, offset and count is written in by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTGENDER
    {
        /// <summary>
        /// The setters are public, but replacing one of these lists after construction does not
        /// change the header, which keeps the list objects it was given in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> PTGENDER_col { get; set; }
        public List<stHdrOO4Oindex> PTGENDER_idx { get; set; }
        public stHdrOO4Otbl PTGENDER_tab { get; set; }

        /// <summary>
        /// Returns whatever PTGENDER_tab holds now; after construction that is the header built at
        /// the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGENDER_tab;
        }
        public PTGENDER()
        {
        // Each column spans lBegPos to lEndPos, where lEndPos minus lBegPos equals lMaxLen, and
        // the next column starts two bytes later; for example, Patient takes 0..8 and PtSexOrient
        // starts at 10.
        PTGENDER_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "PtSexOrient", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "PtSOther", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 4, szName = "PtSDeclined", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "PtGenderId", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "PtGOther", siType = 1, lPrec = 255, lBegPos = 298, lEndPos = 554,lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 7, szName = "PtGDeclined", siType = 2, lPrec = 5, lBegPos = 556, lEndPos = 564, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 566, lEndPos = 574, lMaxLen = 8 }
        };
            PTGENDER_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTGENDER", siIdxId = 1, szName = "PTGENDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [] {1} }
            };
           // Built last because pColumn and pIndex take the two lists just created. siNumCol and
           // siNumIdx are literals, so adding a column or index means updating them too. lRecSize
           // 576 is the last lEndPos, 574, plus two.
           PTGENDER_tab = new stHdrOO4Otbl { szTableName = "PTGENDER", siNumCol = 8, lRecSize = 576, lBufSize = 602, pColumn = PTGENDER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTGENDER_idx };
        }
    }
}
