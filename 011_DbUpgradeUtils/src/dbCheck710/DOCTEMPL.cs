using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Expected layout of DOCTEMPL, including the TEMPLATE column of siType 113.
    /// </summary>
    public class DOCTEMPL
    {
        public List<stHdrOO4Ocol> DOCTEMPL_col { get; set; }
        public List<stHdrOO4Oindex> DOCTEMPL_idx { get; set; }
        public stHdrOO4Otbl DOCTEMPL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DOCTEMPL_tab; }

        public DOCTEMPL()
        {
            // TEMPLATE uses the same 484-byte lMaxLen and span as the siType 112 column in
            // DMSGSENT: 143..627. The columns after it start at 629, following the two-byte
            // spacing.
            DOCTEMPL_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = @"DocTempl", siType = 2, lPrec = (Int64)10, lBegPos = (Int64)0, lEndPos = (Int64)8, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 2, szName = @"Name", siType = 96, lPrec = (Int64)50, lBegPos = (Int64)10, lEndPos = (Int64)61, lMaxLen = (Int64)51 },
                new stHdrOO4Ocol { siColId = 3, szName = @"ReportId", siType = 2, lPrec = (Int64)10, lBegPos = (Int64)63, lEndPos = (Int64)71, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 4, szName = @"CustomId", siType = 2, lPrec = (Int64)10, lBegPos = (Int64)73, lEndPos = (Int64)81, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 5, szName = @"User", siType = 2, lPrec = (Int64)10, lBegPos = (Int64)83, lEndPos = (Int64)91, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 6, szName = @"Date", siType = 12, lPrec = (Int64)1, lBegPos = (Int64)93, lEndPos = (Int64)101, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 7, szName = @"StationId", siType = 2, lPrec = (Int64)10, lBegPos = (Int64)103, lEndPos = (Int64)111, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 8, szName = @"Type", siType = 2, lPrec = (Int64)5, lBegPos = (Int64)113, lEndPos = (Int64)121, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 9, szName = @"ReqAudit", siType = 2, lPrec = (Int64)5, lBegPos = (Int64)123, lEndPos = (Int64)131, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 10, szName = @"Deleted", siType = 2, lPrec = (Int64)5, lBegPos = (Int64)133, lEndPos = (Int64)141, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 11, szName = @"TEMPLATE", siType = 113, lPrec = (Int64)1, lBegPos = (Int64)143, lEndPos = (Int64)627, lMaxLen = (Int64)484 },
                new stHdrOO4Ocol { siColId = 12, szName = @"AddToContact", siType = 2, lPrec = (Int64)5, lBegPos = (Int64)629, lEndPos = (Int64)637, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 13, szName = @"AtTab", siType = 2, lPrec = (Int64)10, lBegPos = (Int64)639, lEndPos = (Int64)647, lMaxLen = (Int64)8 }
            };

            // Index definitions
            DOCTEMPL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = @"DOCTEMPL", siIdxId = 1, szName = @"DOCTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = (Int64)10, siColIdxId = new Int16[] {1} },
                new stHdrOO4Oindex { szTableName = @"DOCTEMPL", siIdxId = 2, szName = @"DOCTEMPL_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = (Int64)30, siColIdxId = new Int16[] {8, 3, 4} }
            };


            // The DOCTEMPL_TYPE key lists columns 8, 3, 4, which is not column order. The key
            // field order is part of the expected definition, so keep it as listed. lRecSize is
            // 647 + 2 = 649.
            DOCTEMPL_tab = new stHdrOO4Otbl
            {
                szTableName = @"DOCTEMPL",
                siNumCol = 13,
                lRecSize = 649 ,
                lBufSize = 714,
                pColumn = DOCTEMPL_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = DOCTEMPL_idx
            };


        }

    }
}
