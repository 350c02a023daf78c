/*
 * Describes the APPTINIT table layout as five fixed-offset column descriptors and one two-column
 * primary index, both wrapped by a table descriptor that references the lists. The constructor
 * builds them in that order, and GetTableDefn returns the table object.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class APPTINIT
    {
        public List<stHdrOO4Ocol> APPTINIT_col { get; set; }
        public List<stHdrOO4Oindex> APPTINIT_idx { get; set; }
        public stHdrOO4Otbl APPTINIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTINIT_tab;
        }

        public APPTINIT()
        {
            // Each column ends at lBegPos + lMaxLen, and the next starts two bytes on. For
            // example, Value covers 9 to 17 and Description begins at 19.
            APPTINIT_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId = 1, szName = "ApptInd", lMaxLen = 7, lBegPos = 0, lEndPos = 7, siType = 96, lPrec = 6 },
                new stHdrOO4Ocol { siColId = 2, szName = "Value", lMaxLen = 8, lBegPos = 9, lEndPos = 17, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", lMaxLen = 51, lBegPos = 19, lEndPos = 70, siType = 1, lPrec = 50 },
                new stHdrOO4Ocol { siColId = 4, szName = "Symbol", lMaxLen = 2, lBegPos = 72, lEndPos = 74, siType = 96, lPrec = 1 },
                new stHdrOO4Ocol { siColId = 5, szName = "Inverted", lMaxLen = 8, lBegPos = 76, lEndPos = 84, siType = 2, lPrec = 5 },
            };

            List<stHdrOO4Oindex> forReturn = new List<stHdrOO4Oindex>();

            // A composite key over ApptInd and then Value (siColIds 1 and 2), so uniqueness
            // applies to the pair, not to either column alone. lKeyLen 19 is (7 + 2) + (8 + 2).
            forReturn.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTINIT",
                siIdxId = 1,
                szName = "APPTINIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 2 }
            });

            APPTINIT_idx = forReturn;

            // lRecSize 86 is Inverted's lEndPos of 84 plus 2. siPrimaryIdx 0 selects the single
            // index by its zero-based position.
            APPTINIT_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTINIT",
                siNumCol = 5,
                lRecSize = 86,
                lBufSize = 98,
                pColumn = APPTINIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = APPTINIT_idx
            };
        }
    }
}
