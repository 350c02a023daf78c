/*
 * Holds the layout metadata for the TXCUST table: nine column descriptors, one index descriptor,
 * and a header that the constructor builds from both and GetTableDefn returns. The counts and
 * sizes in the header are literals that must track the lists by hand.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXCUST
    {
        /// <summary>
        /// Columns follow the two-byte stride, and the siType 2 columns each take 8 bytes. The
        /// siType 96 and siType 1 columns take lPrec plus one: Heading (lPrec 12) spans 30 to 43,
        /// Question (lPrec 20) spans 45 to 66, and Response (lPrec 30) spans 88 to 119.
        /// </summary>
        public List<stHdrOO4Ocol> TXCUST_col { get; set; } =

        new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "Treatme2",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
            },

            new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "TxQuest",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8,
            },

            new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Item",
                siType = 2,
                lPrec = 5,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8,
            },

            new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Heading",
                siType = 96,
                lPrec = 12,
                lBegPos = 30,
                lEndPos = 43,
                lMaxLen = 13,
            },

            new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "Question",
                siType = 1,
                lPrec = 20,
                lBegPos = 45,
                lEndPos = 66,
                lMaxLen = 21,
            },

            new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "ResponseType",
                siType = 2,
                lPrec = 5,
                lBegPos = 68,
                lEndPos = 76,
                lMaxLen = 8,
            },

            new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "RespCode",
                siType = 2,
                lPrec = 5,
                lBegPos = 78,
                lEndPos = 86,
                lMaxLen = 8,
            },

            new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "Response",
                siType = 1,
                lPrec = 30,
                lBegPos = 88,
                lEndPos = 119,
                lMaxLen = 31,
            },

            new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 121,
                lEndPos = 129,
                lMaxLen = 8,
            },

        };

        /// <summary>
        /// The only index is the unique primary one, keyed on Treatme2 and TxQuest (siColIds 1 and
        /// 2). Two 8-byte columns give an lKeyLen of 2 times (8 plus 2), or 20.
        /// </summary>
        public List<stHdrOO4Oindex> TXCUST_idx { get; set; } =

        new List<stHdrOO4Oindex>()
        {


            new stHdrOO4Oindex() {
                szTableName = "TXCUST",
                siIdxId = 1,
                szName = "TXCUST_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            },
        };


        public stHdrOO4Otbl TXCUST_tab { get; set; }

        /// <summary>
        /// Runs after the list initializers, so the header gets lists that are already filled.
        /// </summary>
        public TXCUST()
        {
            // siNumCol 9 and siNumIdx 1 repeat the list counts, and siPrimaryIdx 0 points at the
            // only index. lRecSize 131 is Deleted's lEndPos, 129, plus two. Adding a column after
            // Deleted would raise all three header values that depend on the column list.
            TXCUST_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXCUST",
                siNumCol = 9,
                lRecSize = 131,
                lBufSize = 162,
                pColumn = TXCUST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXCUST_idx,
            };
        }

        /// <summary>
        /// Returns the header held in TXCUST_tab; nothing is rebuilt per call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXCUST_tab;
        }
    }
}
