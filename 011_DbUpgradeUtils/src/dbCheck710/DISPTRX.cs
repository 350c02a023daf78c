/*
 * Defines the DISPTRX table layout as ten column descriptors, a primary index and a Provider
 * index, with the header object built last from both lists. GetTableDefn exposes that header once
 * the constructor has run.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DISPTRX
    {
        /// <summary>
        /// Offsets run without overlap, each start two past the previous end. Description spans 42
        /// to 73, giving lMaxLen 31 from lPrec 30, while the siType 2 and siType 12 columns are 8
        /// wide.
        /// </summary>
        public List<stHdrOO4Ocol> DISPTRX_col { get; set; }
        /// <summary>
        /// The primary index must stay first, since the header's siPrimaryIdx of 0 picks entries by
        /// position; DISPTRX_PROVIDER keys only column 2.
        /// </summary>
        public List<stHdrOO4Oindex> DISPTRX_idx { get; set; }
        public stHdrOO4Otbl DISPTRX_tab { get; set; }
        /// <summary>
        /// Returns the header set by the constructor unless DISPTRX_tab has been reassigned since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return DISPTRX_tab; }

        public DISPTRX()
        {
            DISPTRX_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = @"DispTrx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = @"Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 3, szName = @"Date", siType = 12, lPrec = 1, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = @"DICharge", siType = 96, lPrec = 6, lBegPos = 33, lEndPos = 40, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = @"Description", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 6, szName = @"Total", siType = 2, lPrec = 0, lBegPos = 75, lEndPos = 83, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = @"CreateDate", siType = 12, lPrec = 1, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = @"Deleted", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = @"User", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = @"DispLost", siType = 2, lPrec = 10, lBegPos = 115, lEndPos = 123, lMaxLen = 8 }
            };

            // Index definitions
            DISPTRX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = @"DISPTRX", siIdxId = 1, szName = @"DISPTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1} },
                new stHdrOO4Oindex { szTableName = @"DISPTRX", siIdxId = 2, szName = @"DISPTRX_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new Int16[] {2} }
            };


            // siNumCol 10 and siNumIdx 2 repeat the list counts and must be changed together with
            // them; lRecSize 125 is DispLost's lEndPos of 123 plus 2.
            DISPTRX_tab = new stHdrOO4Otbl
            {
                szTableName = @"DISPTRX",
                siNumCol = 10,
                lRecSize = 125 ,
                lBufSize = 170,
                pColumn = DISPTRX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = DISPTRX_idx
            };


        }

    }
}
