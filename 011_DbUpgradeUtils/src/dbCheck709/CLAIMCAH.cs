/*
 * Holds the CLAIMCAH table's layout as fixed data: nine column descriptors, a single index
 * descriptor, and a table descriptor that ties them together with hand-entered counts and sizes.
 * Column positions and the one key length follow from the widths. With only one index, the
 * primary-index position is 0.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CLAIMCAH
    {
        public List<stHdrOO4Ocol> CLAIMCAH_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMCAH_idx { get; set; }

        public stHdrOO4Otbl CLAIMCAH_tab { get; set; }

        /// <summary>
        /// Returns CLAIMCAH_tab as it stands; the constructor sets it and the public setter can
        /// replace it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMCAH_tab;
        }

        public CLAIMCAH()
        {
            // Columns are packed with a two-position gap, and each ends at lBegPos plus lMaxLen.
            // CAReason, a type-96 column with lPrec 6, is 7 wide and ends at 57, so Amount starts
            // at 59 rather than on a multiple of ten like the earlier columns.
            CLAIMCAH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Type-2 columns here are all 8 wide whatever lPrec is; Amount has lPrec 0 and
                    // still spans 59 to 67.
                    siColId = 1,
                    szName = "ClaimCAH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ClaimCAS",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ClaimEOB",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "CAReason",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 50,
                    lEndPos = 57,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 59,
                    lEndPos = 67,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 69,
                    lEndPos = 77,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "GroupCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 79,
                    lEndPos = 86,
                    lMaxLen = 7
                }
            };

            List<stHdrOO4Oindex> CLAIMCAH_idx1 = new List<stHdrOO4Oindex>();
            // The table's only index, marked primary and unique, keys on ClaimCAH alone: 8 + 2
            // gives 10.
            CLAIMCAH_idx1.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIMCAH",
                siIdxId = 1,
                szName = "CLAIMCAH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    1,
                }
            });
            CLAIMCAH_idx = CLAIMCAH_idx1;

            // lRecSize 88 is GroupCode's lEndPos 86 plus two; siPrimaryIdx 0 equals the zero-based
            // position of CLAIMCAH_PRIMARY, the one entry in the index list.
            CLAIMCAH_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMCAH",
                siNumCol = 9,
                lRecSize = 88,
                lBufSize = 126,
                pColumn = CLAIMCAH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMCAH_idx,
            };
        }
    }
}
