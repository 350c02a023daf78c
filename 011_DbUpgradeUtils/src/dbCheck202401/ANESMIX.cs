/*
 * Describes the ANESMIX table: three eight-byte column entries, three single-column index entries,
 * and a table entry that shares both lists and is what GetTableDefn returns. The indexes are added
 * in the order MainDrug key, OtherDrug key, primary. The table entry's siPrimaryIdx depends on
 * that order.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ANESMIX
    {




        public List<stHdrOO4Ocol> ANESMIX_col { get; set; }
        public List<stHdrOO4Oindex> ANESMIX_idx { get; set; }
        public stHdrOO4Otbl ANESMIX_tab { get; set; }






        public stHdrOO4Otbl GetTableDefn() {

            return ANESMIX_tab;

        }

        public ANESMIX()
        {

            this.ANESMIX_col = new List<stHdrOO4Ocol>();

            this.ANESMIX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "AnesMix",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            }
            );

            // MainDrug and OtherDrug are each the sole key column of a separate index entry below
            // (siColId 2 and 3).
            this.ANESMIX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "MainDrug",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            }
            );

            this.ANESMIX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "OtherDrug",
                siType = 2,
                lPrec = 10,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            }
            );



            this.ANESMIX_idx = new List<stHdrOO4Oindex>();

            // Each of the first two entries keys one column with lKeyLen 10, matching that
            // column's lPrec. Both have siPrimary and siUnique set to 0.
            this.ANESMIX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ANESMIX",
                siIdxId = 1,
                szName = "ANESMIX_MAINDRUGKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {2}
            });

            this.ANESMIX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ANESMIX",
                siIdxId = 2,
                szName = "ANESMIX_OTHERDRUGKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {3}
            });

            // This entry has siPrimary 1 and is third in the list, so the table entry sets
            // siPrimaryIdx to its zero-based position, 2, while its siIdxId is 3.
            this.ANESMIX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ANESMIX",
                siIdxId = 3,
                szName = "ANESMIX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {1}
            });

            // lRecSize 30 is OtherDrug's lEndPos of 28 plus the two-byte gap. siNumCol 3 and
            // siNumIdx 3 repeat the list counts.
            this.ANESMIX_tab = new stHdrOO4Otbl()
            {
                szTableName = "ANESMIX",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = this.ANESMIX_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.ANESMIX_idx,
            };

        }
    }
}
