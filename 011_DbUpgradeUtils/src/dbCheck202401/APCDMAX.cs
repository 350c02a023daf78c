/*
 * Builds the APCDMAX table description: seven column entries, an index on the first column
 * followed by a two-column index on Provider and ApptCode, and a table entry that shares both
 * lists and is returned by GetTableDefn. Here the entry with siPrimary 1 comes first in the index
 * list, so siPrimaryIdx is 0. Column offsets follow one another with a two-byte gap after each
 * lEndPos.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class APCDMAX
    {




        public List<stHdrOO4Ocol> APCDMAX_col { get; set; }
        public List<stHdrOO4Oindex> APCDMAX_idx { get; set; }
        public stHdrOO4Otbl APCDMAX_tab { get; set; }






        /// <summary>
        /// Returns the stored table entry itself rather than a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {

            return APCDMAX_tab;

        }

        public APCDMAX()
        {

            this.APCDMAX_col = new List<stHdrOO4Ocol>();

            this.APCDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "ApCdMax",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            }
            );

            // Provider (lPrec 10, lMaxLen 11) and ApptCode (lPrec 15, lMaxLen 16) are siType 96
            // and each take one byte more than lPrec. As a result ApptCode starts at 23 and
            // StartTime at 41.
            this.APCDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Provider",
                siType = 96,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 21,
                lMaxLen = 11
            }
            );

            this.APCDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "ApptCode",
                siType = 96,
                lPrec = 15,
                lBegPos = 23,
                lEndPos = 39,
                lMaxLen = 16
            }
            );

            this.APCDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "StartTime",
                siType = 2,
                lPrec = 10,
                lBegPos = 41,
                lEndPos = 49,
                lMaxLen = 8
            }
            );

            this.APCDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "EndTime",
                siType = 2,
                lPrec = 10,
                lBegPos = 51,
                lEndPos = 59,
                lMaxLen = 8
            }
            );

            // Limit and AllowBacktoBack use lPrec 5 but keep the eight-byte width, ending at 69
            // and 79.
            this.APCDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "Limit",
                siType = 2,
                lPrec = 5,
                lBegPos = 61,
                lEndPos = 69,
                lMaxLen = 8
            }
            );

            this.APCDMAX_col.Add(new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "AllowBacktoBack",
                siType = 2,
                lPrec = 5,
                lBegPos = 71,
                lEndPos = 79,
                lMaxLen = 8
            }
            );



            this.APCDMAX_idx = new List<stHdrOO4Oindex>();

            // Key is siColId 1 (ApCdMax) with lKeyLen 10, its lPrec. Its position 0 in this list
            // is the siPrimaryIdx used below.
            this.APCDMAX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "APCDMAX",
                siIdxId = 1,
                szName = "APCDMAX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {1}
            });

            // Keys siColId 2 and then 3 (Provider, ApptCode); siFldsInKey 2 matches the array
            // length.
            this.APCDMAX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "APCDMAX",
                siIdxId = 2,
                szName = "APCDMAX_PROVAPPTCODE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 31,
                siColIdxId = new short[] {2, 3}
            });

            // lRecSize 81 is AllowBacktoBack's lEndPos of 79 plus the two-byte gap. siNumCol 7 and
            // siNumIdx 2 repeat the list counts.
            this.APCDMAX_tab = new stHdrOO4Otbl()
            {
                szTableName = "APCDMAX",
                siNumCol = 7,
                lRecSize = 81,
                lBufSize = 106,
                pColumn = this.APCDMAX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.APCDMAX_idx,
            };

        }
    }
}
