/*
 * Builds the DISPCODE table definition: six columns, a unique primary index on DispCode, and the
 * header with the record and buffer sizes. The constructor does all the work, in the order
 * columns, index, header. GetTableDefn returns the header afterwards.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class DISPCODE
    {
        public List<stHdrOO4Ocol> DISPCODE_col { get; set; }
        public List<stHdrOO4Oindex> DISPCODE_idx { get; set; }
        public stHdrOO4Otbl DISPCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPCODE_tab;
        }

        public DISPCODE()
        {
            // BarCode is the only siType 1 column here; the other text columns are siType 96. It
            // fills 62 to 93 (62 + 31), which places Inactive at 95 to 103.
            DISPCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "HasBarCode", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "BarCode", siType = 1, lPrec = 30, lBegPos = 62, lEndPos = 93, lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8
                }
            };

            DISPCODE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The one key column DispCode gives lKeyLen 7 + 2 = 9.
                    szTableName = "DISPCODE", siIdxId = 1, szName = "DISPCODE_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 105 is Inactive's end at 103 plus two. lBufSize 122 is a fixed literal, not
            // worked out from the columns here.
            DISPCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPCODE", siNumCol = 6, lRecSize = 105, lBufSize = 122, pColumn = DISPCODE_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = DISPCODE_idx
            };
        }
    }
}
