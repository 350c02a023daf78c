/*
 * Constructs the ANESDRUG table description: ten column entries, one index entry on the first
 * column, and a table entry sharing both lists, which GetTableDefn returns. Most columns are eight
 * bytes, but Drug and ShortName are wider, so offsets after them shift. Each column still starts
 * two bytes after the previous lEndPos.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ANESDRUG
    {




        public List<stHdrOO4Ocol> ANESDRUG_col { get; set; }
        public List<stHdrOO4Oindex> ANESDRUG_idx { get; set; }
        public stHdrOO4Otbl ANESDRUG_tab { get; set; }






        /// <summary>
        /// Hands back the stored table entry instance, so callers see any later changes to the
        /// lists it references.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {

            return ANESDRUG_tab;

        }

        public ANESDRUG()
        {

            this.ANESDRUG_col = new List<stHdrOO4Ocol>();

            // AnesDrug is siColId 1 and the only key column; it spans offsets 0–8.
            this.ANESDRUG_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "AnesDrug",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            }
            );

            // Drug has siType 96 and lMaxLen 11, one more than its lPrec of 10. It therefore ends
            // at 21 and pushes AnesUnit to 23 instead of 20.
            this.ANESDRUG_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Drug",
                siType = 96,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 21,
                lMaxLen = 11
            }
            );

            this.ANESDRUG_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "AnesUnit",
                siType = 2,
                lPrec = 10,
                lBegPos = 23,
                lEndPos = 31,
                lMaxLen = 8
            }
            );

            this.ANESDRUG_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "AnesDelv",
                siType = 2,
                lPrec = 10,
                lBegPos = 33,
                lEndPos = 41,
                lMaxLen = 8
            }
            );

            this.ANESDRUG_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "AnesGaug",
                siType = 2,
                lPrec = 10,
                lBegPos = 43,
                lEndPos = 51,
                lMaxLen = 8
            }
            );

            // From Order through Waste lPrec drops to 5, yet each of these columns still occupies
            // 8 bytes.
            this.ANESDRUG_col.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "Order",
                siType = 2,
                lPrec = 5,
                lBegPos = 53,
                lEndPos = 61,
                lMaxLen = 8
            }
            );

            this.ANESDRUG_col.Add(new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "Default",
                siType = 2,
                lPrec = 5,
                lBegPos = 63,
                lEndPos = 71,
                lMaxLen = 8
            }
            );

            this.ANESDRUG_col.Add(new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "IsPercentage",
                siType = 2,
                lPrec = 5,
                lBegPos = 73,
                lEndPos = 81,
                lMaxLen = 8
            }
            );

            this.ANESDRUG_col.Add(new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = "Waste",
                siType = 2,
                lPrec = 5,
                lBegPos = 83,
                lEndPos = 91,
                lMaxLen = 8
            }
            );

            // ShortName is siType 1 with lPrec 15 and lMaxLen 16. As the last column, its lEndPos
            // of 109 plus the two-byte gap gives lRecSize 111.
            this.ANESDRUG_col.Add(new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = "ShortName",
                siType = 1,
                lPrec = 15,
                lBegPos = 93,
                lEndPos = 109,
                lMaxLen = 16
            }
            );



            this.ANESDRUG_idx = new List<stHdrOO4Oindex>();

            // Single-column key on siColId 1; lKeyLen 10 equals that column's lPrec.
            this.ANESDRUG_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ANESDRUG",
                siIdxId = 1,
                szName = "ANESDRUG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {1}
            });

            // siPrimaryIdx 0 is the zero-based position of ANESDRUG_PRIMARY, the only entry in the
            // index list. siNumCol 10 and siNumIdx 1 repeat the list counts.
            this.ANESDRUG_tab = new stHdrOO4Otbl()
            {
                szTableName = "ANESDRUG",
                siNumCol = 10,
                lRecSize = 111,
                lBufSize = 158,
                pColumn = this.ANESDRUG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.ANESDRUG_idx,
            };

        }
    }
}
