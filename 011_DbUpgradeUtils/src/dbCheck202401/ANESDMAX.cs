/*
 * Builds the in-memory description of the ANESDMAX table in the constructor: nine column entries,
 * then two index entries, then a table entry that stores both lists. The lists must exist before
 * the table entry is created, because pColumn and pIndex take those same list objects.
 * GetTableDefn hands that table entry to callers. Every column here is siType 2 and eight bytes
 * wide, and each one starts two bytes after the previous lEndPos.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ANESDMAX
    {




        /// <summary>
        /// The numbers in each index entry's siColIdxId match the siColId values of these entries,
        /// not their zero-based positions in the list.
        /// </summary>
        public List<stHdrOO4Ocol> ANESDMAX_col { get; set; }
        public List<stHdrOO4Oindex> ANESDMAX_idx { get; set; }
        /// <summary>
        /// pColumn and pIndex in this entry hold the same list objects as the two properties above.
        /// Adding to those lists therefore changes what the table sees. Assigning a new list to a
        /// property afterwards does not.
        /// </summary>
        public stHdrOO4Otbl ANESDMAX_tab { get; set; }






        /// <summary>
        /// Returns the stored entry itself, not a copy, so a caller that changes it changes this
        /// instance.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {

            return ANESDMAX_tab;

        }

        public ANESDMAX()
        {

            // Layout example: lMaxLen equals lEndPos - lBegPos (8 - 0 = 8), and the next column
            // begins at the previous lEndPos + 2. That gives AnesDMax 0–8, AnesDrug 10–18, and so
            // on up to AnesUnit at 80–88.
            this.ANESDMAX_col = new List<stHdrOO4Ocol>();

            this.ANESDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "AnesDMax",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            }
            );

            this.ANESDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "AnesDrug",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            }
            );

            this.ANESDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "AgeFrom",
                siType = 2,
                lPrec = 10,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            }
            );

            this.ANESDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "AgeTo",
                siType = 2,
                lPrec = 10,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            }
            );

            // MaxTotal and ErrIndiv have lPrec 0, where the other seven columns have 10. Their
            // width and offsets still follow the same eight-byte, two-byte-gap pattern.
            this.ANESDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "MaxTotal",
                siType = 2,
                lPrec = 0,
                lBegPos = 40,
                lEndPos = 48,
                lMaxLen = 8
            }
            );

            this.ANESDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "WarnPerc",
                siType = 2,
                lPrec = 10,
                lBegPos = 50,
                lEndPos = 58,
                lMaxLen = 8
            }
            );

            this.ANESDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "ErrPerc",
                siType = 2,
                lPrec = 10,
                lBegPos = 60,
                lEndPos = 68,
                lMaxLen = 8
            }
            );

            this.ANESDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "ErrIndiv",
                siType = 2,
                lPrec = 0,
                lBegPos = 70,
                lEndPos = 78,
                lMaxLen = 8
            }
            );

            this.ANESDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = "AnesUnit",
                siType = 2,
                lPrec = 10,
                lBegPos = 80,
                lEndPos = 88,
                lMaxLen = 8
            }
            );



            this.ANESDMAX_idx = new List<stHdrOO4Oindex>();

            // Three-column key over siColId 2, 3 and 4 (AnesDrug, AgeFrom, AgeTo). lKeyLen 30
            // equals their lPrec of 10 each, and siFldsInKey 3 matches the array length.
            this.ANESDMAX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ANESDMAX",
                siIdxId = 1,
                szName = "ANESDMAX_DRUGAGEFROMTOKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] {2, 3, 4}
            });

            // This entry has siPrimary 1 and sits second in the list, so the table entry below
            // sets siPrimaryIdx to its zero-based position, 1, while siIdxId is the one-based 2.
            // Swapping the two Add calls would leave siPrimaryIdx pointing at the non-primary
            // entry.
            this.ANESDMAX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ANESDMAX",
                siIdxId = 2,
                szName = "ANESDMAX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {1}
            });

            // siNumCol 9 and siNumIdx 2 repeat the list counts. lRecSize 90 is AnesUnit's lEndPos
            // of 88 plus the two-byte gap that follows each column.
            this.ANESDMAX_tab = new stHdrOO4Otbl()
            {
                szTableName = "ANESDMAX",
                siNumCol = 9,
                lRecSize = 90,
                lBufSize = 138,
                pColumn = this.ANESDMAX_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.ANESDMAX_idx,
            };

        }
    }
}
