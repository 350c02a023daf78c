/*
 * Builds the fixed schema description of BOOKDET: 54 column descriptors, two index descriptors and
 * a table descriptor that references both lists. After four leading columns, one seven-column
 * block repeats seven times, numbered 0 to 6, and a single NumChair column closes the record. The
 * constructor fills the column list, then the index list, then the table descriptor, and
 * GetTableDefn returns that descriptor. All offsets, counts and key lengths are literals that have
 * to be kept consistent with one another by hand.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Holds one table's metadata as three public properties. Each new instance rebuilds every
    /// descriptor and list, so instances share no lists.
    /// </summary>
    public class BOOKDET
    {
        /// <summary>
        /// Ordered by siColId from 1 to 54. Index keys name columns by siColId, so column 2 (Book)
        /// sits at list position 1.
        /// </summary>
        public List<stHdrOO4Ocol> BOOKDET_col { get; set; }
        /// <summary>
        /// Holds BOOKDET_BOOK first and BOOKDET_PRIMARY second. Reordering them would require
        /// changing siPrimaryIdx in BOOKDET_tab to match.
        /// </summary>
        public List<stHdrOO4Oindex> BOOKDET_idx { get; set; }
        /// <summary>
        /// Built last in the constructor. Its pColumn and pIndex are given the same list objects as
        /// the two properties above, so editing a descriptor inside either list changes what
        /// GetTableDefn exposes.
        /// </summary>
        public stHdrOO4Otbl BOOKDET_tab { get; set; }

        /// <summary>
        /// Returns the current BOOKDET_tab value, which the constructor always sets before any
        /// caller can reach this method.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKDET_tab;
        }

        /// <summary>
        /// Order matters. BOOKDET_tab takes the list references held in BOOKDET_col and BOOKDET_idx
        /// at the moment it is built, so building it first would leave pColumn and pIndex null.
        /// </summary>
        public BOOKDET()
        {
            // Every column here is type 2 or type 12, and each occupies 8 bytes. Column n
            // (1-based) therefore starts at (n - 1) × 10 and ends 8 bytes later; for example,
            // column 54, NumChair, starts at 530 and ends at 538.
            this.BOOKDET_col = new List<stHdrOO4Ocol>
    {
        new stHdrOO4Ocol
        {
            // The block for index k (0 to 6) is Opened, From, To, FromSecond, ToSecond, FromThird,
            // ToThird, beginning at siColId 5 + 7k and lBegPos 40 + 70k. For example, block 3
            // starts with Opened3 at siColId 26 and offset 250, and block 6 ends with To6Third at
            // siColId 53. Opened columns use lPrec 5 and the From/To columns use lPrec 10, but
            // both take 8 bytes. StartDate and EndDate are type 12 with lPrec 1 and are still 8
            // bytes wide.
            siColId = 1,
            szName = "BookDetail",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 2,
            szName = "Book",
            siType = 2,
            lPrec = 10,
            lBegPos = 10,
            lEndPos = 18,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 3,
            szName = "StartDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 20,
            lEndPos = 28,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 4,
            szName = "EndDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 30,
            lEndPos = 38,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 5,
            szName = "Opened0",
            siType = 2,
            lPrec = 5,
            lBegPos = 40,
            lEndPos = 48,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 6,
            szName = "From0",
            siType = 2,
            lPrec = 10,
            lBegPos = 50,
            lEndPos = 58,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 7,
            szName = "To0",
            siType = 2,
            lPrec = 10,
            lBegPos = 60,
            lEndPos = 68,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 8,
            szName = "From0Second",
            siType = 2,
            lPrec = 10,
            lBegPos = 70,
            lEndPos = 78,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 9,
            szName = "To0Second",
            siType = 2,
            lPrec = 10,
            lBegPos = 80,
            lEndPos = 88,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 10,
            szName = "From0Third",
            siType = 2,
            lPrec = 10,
            lBegPos = 90,
            lEndPos = 98,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 11,
            szName = "To0Third",
            siType = 2,
            lPrec = 10,
            lBegPos = 100,
            lEndPos = 108,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 12,
            szName = "Opened1",
            siType = 2,
            lPrec = 5,
            lBegPos = 110,
            lEndPos = 118,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 13,
            szName = "From1",
            siType = 2,
            lPrec = 10,
            lBegPos = 120,
            lEndPos = 128,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 14,
            szName = "To1",
            siType = 2,
            lPrec = 10,
            lBegPos = 130,
            lEndPos = 138,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 15,
            szName = "From1Second",
            siType = 2,
            lPrec = 10,
            lBegPos = 140,
            lEndPos = 148,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 16,
            szName = "To1Second",
            siType = 2,
            lPrec = 10,
            lBegPos = 150,
            lEndPos = 158,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 17,
            szName = "From1Third",
            siType = 2,
            lPrec = 10,
            lBegPos = 160,
            lEndPos = 168,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 18,
            szName = "To1Third",
            siType = 2,
            lPrec = 10,
            lBegPos = 170,
            lEndPos = 178,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 19,
            szName = "Opened2",
            siType = 2,
            lPrec = 5,
            lBegPos = 180,
            lEndPos = 188,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 20,
            szName = "From2",
            siType = 2,
            lPrec = 10,
            lBegPos = 190,
            lEndPos = 198,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 21,
            szName = "To2",
            siType = 2,
            lPrec = 10,
            lBegPos = 200,
            lEndPos = 208,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 22,
            szName = "From2Second",
            siType = 2,
            lPrec = 10,
            lBegPos = 210,
            lEndPos = 218,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 23,
            szName = "To2Second",
            siType = 2,
            lPrec = 10,
            lBegPos = 220,
            lEndPos = 228,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 24,
            szName = "From2Third",
            siType = 2,
            lPrec = 10,
            lBegPos = 230,
            lEndPos = 238,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 25,
            szName = "To2Third",
            siType = 2,
            lPrec = 10,
            lBegPos = 240,
            lEndPos = 248,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 26,
            szName = "Opened3",
            siType = 2,
            lPrec = 5,
            lBegPos = 250,
            lEndPos = 258,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 27,
            szName = "From3",
            siType = 2,
            lPrec = 10,
            lBegPos = 260,
            lEndPos = 268,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 28,
            szName = "To3",
            siType = 2,
            lPrec = 10,
            lBegPos = 270,
            lEndPos = 278,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 29,
            szName = "From3Second",
            siType = 2,
            lPrec = 10,
            lBegPos = 280,
            lEndPos = 288,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 30,
            szName = "To3Second",
            siType = 2,
            lPrec = 10,
            lBegPos = 290,
            lEndPos = 298,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 31,
            szName = "From3Third",
            siType = 2,
            lPrec = 10,
            lBegPos = 300,
            lEndPos = 308,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 32,
            szName = "To3Third",
            siType = 2,
            lPrec = 10,
            lBegPos = 310,
            lEndPos = 318,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 33,
            szName = "Opened4",
            siType = 2,
            lPrec = 5,
            lBegPos = 320,
            lEndPos = 328,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 34,
            szName = "From4",
            siType = 2,
            lPrec = 10,
            lBegPos = 330,
            lEndPos = 338,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 35,
            szName = "To4",
            siType = 2,
            lPrec = 10,
            lBegPos = 340,
            lEndPos = 348,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 36,
            szName = "From4Second",
            siType = 2,
            lPrec = 10,
            lBegPos = 350,
            lEndPos = 358,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 37,
            szName = "To4Second",
            siType = 2,
            lPrec = 10,
            lBegPos = 360,
            lEndPos = 368,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 38,
            szName = "From4Third",
            siType = 2,
            lPrec = 10,
            lBegPos = 370,
            lEndPos = 378,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 39,
            szName = "To4Third",
            siType = 2,
            lPrec = 10,
            lBegPos = 380,
            lEndPos = 388,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 40,
            szName = "Opened5",
            siType = 2,
            lPrec = 5,
            lBegPos = 390,
            lEndPos = 398,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 41,
            szName = "From5",
            siType = 2,
            lPrec = 10,
            lBegPos = 400,
            lEndPos = 408,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 42,
            szName = "To5",
            siType = 2,
            lPrec = 10,
            lBegPos = 410,
            lEndPos = 418,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 43,
            szName = "From5Second",
            siType = 2,
            lPrec = 10,
            lBegPos = 420,
            lEndPos = 428,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 44,
            szName = "To5Second",
            siType = 2,
            lPrec = 10,
            lBegPos = 430,
            lEndPos = 438,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 45,
            szName = "From5Third",
            siType = 2,
            lPrec = 10,
            lBegPos = 440,
            lEndPos = 448,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 46,
            szName = "To5Third",
            siType = 2,
            lPrec = 10,
            lBegPos = 450,
            lEndPos = 458,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 47,
            szName = "Opened6",
            siType = 2,
            lPrec = 5,
            lBegPos = 460,
            lEndPos = 468,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 48,
            szName = "From6",
            siType = 2,
            lPrec = 10,
            lBegPos = 470,
            lEndPos = 478,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 49,
            szName = "To6",
            siType = 2,
            lPrec = 10,
            lBegPos = 480,
            lEndPos = 488,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 50,
            szName = "From6Second",
            siType = 2,
            lPrec = 10,
            lBegPos = 490,
            lEndPos = 498,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 51,
            szName = "To6Second",
            siType = 2,
            lPrec = 10,
            lBegPos = 500,
            lEndPos = 508,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 52,
            szName = "From6Third",
            siType = 2,
            lPrec = 10,
            lBegPos = 510,
            lEndPos = 518,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 53,
            szName = "To6Third",
            siType = 2,
            lPrec = 10,
            lBegPos = 520,
            lEndPos = 528,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 54,
            szName = "NumChair",
            siType = 2,
            lPrec = 5,
            lBegPos = 530,
            lEndPos = 538,
            lMaxLen = 8
        }
    };
            // The non-primary entry is listed first, as in BOOK. Adding an index means appending a
            // descriptor here, raising siNumIdx, and rechecking siPrimaryIdx if the new entry
            // lands before BOOKDET_PRIMARY.
            this.BOOKDET_idx = new List<stHdrOO4Oindex>
    {
        new stHdrOO4Oindex
        {
            // BOOKDET_BOOK keys on siColId 2 (Book) and BOOKDET_PRIMARY on siColId 1 (BookDetail).
            // Each lKeyLen is that column's 8 bytes plus 2, giving 10. siFldsInKey 1 matches each
            // one-element siColIdxId array.
            szTableName = "BOOKDET",
            siIdxId = 1,
            szName = "BOOKDET_BOOK",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 2 }
           
        },
        new stHdrOO4Oindex
        {
            szTableName = "BOOKDET",
            siIdxId = 2,
            szName = "BOOKDET_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 }
            
        }
    };
            // siNumCol 54 equals 4 leading columns + 7 blocks × 7 + NumChair. lRecSize 540 is
            // NumChair's lEndPos 538 plus the trailing 2-byte gap, which is also 54 × 10.
            // siPrimaryIdx 1 is BOOKDET_PRIMARY's zero-based position in BOOKDET_idx. lBufSize 858
            // is a literal that nothing here derives, so adding columns leaves it unchanged.
            this.BOOKDET_tab = new stHdrOO4Otbl
            {
                szTableName = "BOOKDET",
                siNumCol = 54,
                lRecSize = 540,
                lBufSize = 858,
                pColumn = this.BOOKDET_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.BOOKDET_idx
            };
        }
    }
}
