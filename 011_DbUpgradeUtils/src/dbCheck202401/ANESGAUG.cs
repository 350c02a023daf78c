/*
 * Builds the ANESGAUG table description from four column entries and one index entry, then wraps
 * both lists in the table entry that GetTableDefn returns. Each column begins two bytes after the
 * previous lEndPos.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ANESGAUG
    {




        public List<stHdrOO4Ocol> ANESGAUG_col { get; set; }
        public List<stHdrOO4Oindex> ANESGAUG_idx { get; set; }
        public stHdrOO4Otbl ANESGAUG_tab { get; set; }






        public stHdrOO4Otbl GetTableDefn() {

            return ANESGAUG_tab;

        }

        public ANESGAUG()
        {

            this.ANESGAUG_col = new List<stHdrOO4Ocol>();

            this.ANESGAUG_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "AnesGaug",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            }
            );

            // Name is siType 1 with lPrec 30 and lMaxLen 31, so it spans 10–41 and Order starts at
            // 43.
            this.ANESGAUG_col.Add(new stHdrOO4Ocol()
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

            this.ANESGAUG_col.Add(new stHdrOO4Ocol()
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

            this.ANESGAUG_col.Add(new stHdrOO4Ocol()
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



            this.ANESGAUG_idx = new List<stHdrOO4Oindex>();

            // Key is siColId 1 (AnesGaug) alone; lKeyLen 10 equals its lPrec.
            this.ANESGAUG_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ANESGAUG",
                siIdxId = 1,
                szName = "ANESGAUG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {1}
            });

            // lRecSize 63 is Inactive's lEndPos of 61 plus the two-byte gap. siPrimaryIdx 0 is the
            // position of the only index entry.
            this.ANESGAUG_tab = new stHdrOO4Otbl()
            {
                szTableName = "ANESGAUG",
                siNumCol = 4,
                lRecSize = 63,
                lBufSize = 74,
                pColumn = this.ANESGAUG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.ANESGAUG_idx,
            };

        }
    }
}
