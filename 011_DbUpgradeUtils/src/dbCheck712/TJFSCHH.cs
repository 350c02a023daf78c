/*
 * Builds the fixed TJFSCHH table definition from literal values, with no reading or writing of
 * data. The constructor fills the column list, then a one-entry index list, then a table header
 * that points at both lists, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class TJFSCHH
    {
        public List<stHdrOO4Ocol> TJFSCHH_col { get; set; }
        public List<stHdrOO4Oindex> TJFSCHH_idx { get; set; }
        public stHdrOO4Otbl TJFSCHH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TJFSCHH_tab;
        }

        public TJFSCHH()
        {
            // Each lBegPos is the previous lEndPos plus 2, and lEndPos minus lBegPos equals
            // lMaxLen: FeeCode runs from 10 to 16 for 6 bytes, so Amount begins at 18.
            TJFSCHH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId =  1, szName =  "TrojanId", siType =  96, lPrec =  7, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },  /* c char */
                new stHdrOO4Ocol { siColId =  2, szName =  "FeeCode", siType =  1, lPrec =  5, lBegPos =  10, lEndPos =  16, lMaxLen =  6 },  /* Varying Character "Varchar" of upto 5 bytes length */
                new stHdrOO4Ocol { siColId =  3, szName =  "Amount", siType =  2, lPrec =  10, lBegPos =  18, lEndPos =  26, lMaxLen =  8 },  /* Double */
                new stHdrOO4Ocol { siColId =  4, szName =  "CovFlag", siType =  2, lPrec =  5, lBegPos =  28, lEndPos =  36, lMaxLen =  8 },  /* Integer, Logical */
                new stHdrOO4Ocol { siColId =  5, szName =  "Category", siType =  96, lPrec =  1, lBegPos =  38, lEndPos =  40, lMaxLen =  2 },  /* c char */
                new stHdrOO4Ocol { siColId =  6, szName =  "Deleted", siType =  2, lPrec =  5, lBegPos =  42, lEndPos =  50, lMaxLen =  8 },  /* Integer, Logical */
                new stHdrOO4Ocol { siColId =  7, szName =  "ExpiredDate", siType =  12, lPrec =  1, lBegPos =  52, lEndPos =  60, lMaxLen =  8 }
            };

            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // The key columns are 1, 2 and 7, given as siColId values rather than list positions.
            // lKeyLen 28 sums lMaxLen plus 2 over them: 10 + 8 + 10.
            idxList.Add( new stHdrOO4Oindex {
                szTableName =  "TJFSCHH",
                siIdxId =  1,
                szName =  "TJFSCHH_PRIMARY",
                siPrimary =  1,
                siUnique =  1,
                siFldsInKey =  3,
                lKeyLen =  28,
                siColIdxId = new short[] { 1, 2, 7 }
            });
            TJFSCHH_idx = idxList;

            // This header is built last so that pColumn and pIndex point at lists that are already
            // filled. lRecSize 62 is the last lEndPos, 60, plus 2.
            TJFSCHH_tab = new stHdrOO4Otbl{
                szTableName = "TJFSCHH",
                siNumCol = 7,
                lRecSize = 62,
                lBufSize = 82,
                pColumn = TJFSCHH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TJFSCHH_idx
            };
        }
    }
}
