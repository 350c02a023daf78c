/*
 * Builds the ANESUNIT table description: seven column entries, one index entry on the first
 * column, and a table entry that GetTableDefn returns. All columns except Name are siType 2 and
 * eight bytes long. Name is wider, so every column after it starts further along. Each column
 * begins two bytes after the previous lEndPos.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ANESUNIT
    {




        public List<stHdrOO4Ocol> ANESUNIT_col { get; set; }
        public List<stHdrOO4Oindex> ANESUNIT_idx { get; set; }
        public stHdrOO4Otbl ANESUNIT_tab { get; set; }






        /// <summary>
        /// Returns the stored instance rather than a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {

            return ANESUNIT_tab;

        }

        public ANESUNIT()
        {

            this.ANESUNIT_col = new List<stHdrOO4Ocol>();

            this.ANESUNIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "AnesUnit",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            }
            );

            // Name is siType 1 with lPrec 30 and lMaxLen 31 (one more than lPrec), covering 10–41,
            // so Order begins at 43.
            this.ANESUNIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Name",
                siType = 1,
                lPrec = 30,
                lBegPos = 10,
                lEndPos = 41,
                lMaxLen = 31
            }
            );

            this.ANESUNIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Order",
                siType = 2,
                lPrec = 5,
                lBegPos = 43,
                lEndPos = 51,
                lMaxLen = 8
            }
            );

            this.ANESUNIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 53,
                lEndPos = 61,
                lMaxLen = 8
            }
            );

            // IsPercentage, IsPerKg and IsContinued follow the same eight-byte, lPrec-5 pattern as
            // Order and Inactive, at 63–71, 73–81 and 83–91.
            this.ANESUNIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "IsPercentage",
                siType = 2,
                lPrec = 5,
                lBegPos = 63,
                lEndPos = 71,
                lMaxLen = 8
            }
            );

            this.ANESUNIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "IsPerKg",
                siType = 2,
                lPrec = 5,
                lBegPos = 73,
                lEndPos = 81,
                lMaxLen = 8
            }
            );

            this.ANESUNIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "IsContinued",
                siType = 2,
                lPrec = 5,
                lBegPos = 83,
                lEndPos = 91,
                lMaxLen = 8
            }
            );



            this.ANESUNIT_idx = new List<stHdrOO4Oindex>();

            // The only index entry; its key is siColId 1 with lKeyLen 10, the lPrec of AnesUnit.
            this.ANESUNIT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ANESUNIT",
                siIdxId = 1,
                szName = "ANESUNIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {1}
            });

            // lRecSize 93 is IsContinued's lEndPos of 91 plus the two-byte gap. siNumCol 7 and
            // siNumIdx 1 repeat the list counts, and siPrimaryIdx 0 points at the only index
            // entry.
            this.ANESUNIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "ANESUNIT",
                siNumCol = 7,
                lRecSize = 93,
                lBufSize = 122,
                pColumn = this.ANESUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.ANESUNIT_idx,
            };

        }
    }
}
