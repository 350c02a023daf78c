/*
 * Describes the DOCTEMPL table as thirteen columns, a primary index and a three-column secondary
 * index, all built in the constructor. The header is created after both lists so that its pColumn
 * and pIndex see them, and GetTableDefn returns it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DOCTEMPL
    {
        /// <summary>
        /// TEMPLATE, the siType 113 column, is the only column here that is neither siType 96 nor 8
        /// wide. It spans 143 to 627 for a width of 484, the same width DMSGSENT gives its siType
        /// 112 column.
        /// </summary>
        public List<stHdrOO4Ocol> DOCTEMPL_col { get; set; }
        /// <summary>
        /// DOCTEMPL_TYPE lists its columns as {8, 3, 4}, that is Type, ReportId and CustomId, in
        /// that key order rather than in column order. With three siType 2 columns at 10 each, its
        /// lKeyLen is 30.
        /// </summary>
        public List<stHdrOO4Oindex> DOCTEMPL_idx { get; set; }
        public stHdrOO4Otbl DOCTEMPL_tab { get; set; }
        /// <summary>
        /// GetTableDefn reads DOCTEMPL_tab on each call, so it reflects any later assignment to
        /// that property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return DOCTEMPL_tab; }

        public DOCTEMPL()
        {
            DOCTEMPL_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = @"DocTempl", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = @"Name", siType = 96, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = @"ReportId", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = @"CustomId", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = @"User", siType = 2, lPrec = 10, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = @"Date", siType = 12, lPrec = 1, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = @"StationId", siType = 2, lPrec = 10, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = @"Type", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = @"ReqAudit", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = @"Deleted", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = @"TEMPLATE", siType = 113, lPrec = 1, lBegPos = 143, lEndPos = 627, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 12, szName = @"AddToContact", siType = 2, lPrec = 5, lBegPos = 629, lEndPos = 637, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = @"AtTab", siType = 2, lPrec = 10, lBegPos = 639, lEndPos = 647, lMaxLen = 8 }
            };

            // Index definitions
            DOCTEMPL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = @"DOCTEMPL", siIdxId = 1, szName = @"DOCTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1} },
                new stHdrOO4Oindex { szTableName = @"DOCTEMPL", siIdxId = 2, szName = @"DOCTEMPL_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new Int16[] {8, 3, 4} }
            };


            // siPrimaryIdx 0 relies on DOCTEMPL_PRIMARY staying the first index entry. lRecSize
            // 649 is AtTab's lEndPos of 647 plus 2, and siNumCol 13 and siNumIdx 2 mirror the list
            // counts.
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
