/*
 * Describes the DTXAPPID table in memory: five fixed-width columns, one primary index over two of
 * them, and a header holding both lists with their counts and record size. The constructor builds
 * the lists before the header, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class DTXAPPID
    {
        public List<stHdrOO4Ocol> DTXAPPID_col { get; set; }
        public List<stHdrOO4Oindex> DTXAPPID_idx { get; set; }
        public stHdrOO4Otbl DTXAPPID_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DTXAPPID_tab;
        }

        /// <summary>
        /// The lists are built before DTXAPPID_tab because its initializer reads them.
        /// </summary>
        public DTXAPPID()
        {
            DTXAPPID_col = new List<stHdrOO4Ocol>
            {

                new stHdrOO4Ocol
                {
                    // Every column here has siType 2 or 12 and lMaxLen 8. Each therefore occupies
                    // a 10-byte slot including the two-byte gap, so the begin positions step 0,
                    // 10, 20, 30, 40.
                    siColId = 1,
                    szName = "Option",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ConsultantId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ConsultantType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ApproveDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Approved",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                }
            };

            DTXAPPID_idx = new List<stHdrOO4Oindex>
            {

                new stHdrOO4Oindex
                {
                    // The key skips column 2. { 1, 3 } names Option and ConsultantType, and
                    // lKeyLen 20 is (8 + 2) for each of them.
                    szTableName = "DTXAPPID",
                    siIdxId = 1,
                    szName = "DTXAPPID_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen= 20,
                    siColIdxId = new short[] { 1, 3 }
                }
            };

            // lRecSize 50 is the last lEndPos 48 plus 2. siPrimaryIdx 0 refers to the only entry
            // in DTXAPPID_idx, and siNumCol 5 and siNumIdx 1 match the list lengths.
            DTXAPPID_tab = new stHdrOO4Otbl
            {
                szTableName = "DTXAPPID",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = DTXAPPID_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DTXAPPID_idx
            };
        }
    }
}
