/*
 * Builds the CLAIMCAH table description in its constructor: nine column descriptors, a single
 * primary index, and a table descriptor that points at both lists and is returned by GetTableDefn.
 * Every column from ClaimCAS onward matches the CLAIMCAS column of that name in siType, lPrec and
 * width. Each one sits 10 bytes later than in CLAIMCAS, because ClaimCAH occupies the first slot.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CLAIMCAH
    {
        public List<stHdrOO4Ocol> CLAIMCAH_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMCAH_idx { get; set; }
        /// <summary>
        /// References the same column and index lists as the properties above, so those are
        /// assigned first in the constructor.
        /// </summary>
        public stHdrOO4Otbl CLAIMCAH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMCAH_tab;
        }

        /// <summary>
        /// The fill order matters: the table descriptor takes the list references when it is
        /// created, so it comes last.
        /// </summary>
        public CLAIMCAH()
        {
            CLAIMCAH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // The 2-byte gap rule holds across the 7-byte CAReason: it ends at 57, so
                    // Amount begins at 59. Amount has lPrec 0, unlike the other siType 2 columns,
                    // yet still takes 8 bytes.
                    siColId = 1,
                    szName = "ClaimCAH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "ClaimCAS",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "ClaimEOB",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "CAReason",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 50,
                    lEndPos = 57,
                    lMaxLen = 7
                },

                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 59,
                    lEndPos = 67,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 69,
                    lEndPos = 77,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "GroupCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 79,
                    lEndPos = 86,
                    lMaxLen = 7
                },
            };
            
            CLAIMCAH_idx = new List<stHdrOO4Oindex>();
            // The only index is a one-column primary key on ClaimCAH, with lKeyLen 8 + 2 = 10.
            CLAIMCAH_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMCAH",
                    siIdxId = 1,
                    szName = "CLAIMCAH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1, }
                }
            );
    
            // With one index at list position 0, siPrimaryIdx is 0 and siNumIdx is 1. lRecSize 88
            // is GroupCode's lEndPos 86 plus 2.
            CLAIMCAH_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMCAH",
                siNumCol = 9,
                lRecSize = 88,
                lBufSize = 126,
                pColumn = CLAIMCAH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMCAH_idx
            };
        }
    }
}
