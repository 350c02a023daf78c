/*
 * Describes the layout of a thirteen-column table named DOCTEMPL, with three index entries. The
 * constructor fills the column list, then adds a one-column primary key, a three-column non-unique
 * index and an entry with no key columns. Last, it builds the table record that references both
 * lists, and GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class DOCTEMPL
    {
        public List<stHdrOO4Ocol> DOCTEMPL_col { get; set; }
        public List<stHdrOO4Oindex> DOCTEMPL_idx { get; set; }
        public stHdrOO4Otbl DOCTEMPL_tab { get; set; }

        /// <summary>
        /// Returns the table record built by the constructor. It is complete once the object
        /// exists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (DOCTEMPL_tab);
        }

        public DOCTEMPL()
        {
            // Every siType 2 and siType 12 column takes lMaxLen 8, Name takes lPrec + 1, and
            // TEMPLATE takes 484. Each column ends at lBegPos + lMaxLen and the next starts two
            // bytes later. For example, Name runs 10 + 51 = 61 and ReportId starts at 63.
            DOCTEMPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1, szName="DocTempl", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol{siColId=2, szName="Name", siType=96, lPrec=50, lBegPos=10, lEndPos=61, lMaxLen=51},
                new stHdrOO4Ocol{siColId=3, szName="ReportId", siType=2, lPrec=10, lBegPos=63, lEndPos=71, lMaxLen=8},
                new stHdrOO4Ocol{siColId=4, szName="CustomId", siType=2, lPrec=10, lBegPos=73, lEndPos=81, lMaxLen=8},
                new stHdrOO4Ocol{siColId=5, szName="User", siType=2, lPrec=10, lBegPos=83, lEndPos=91, lMaxLen=8},
                new stHdrOO4Ocol{siColId=6, szName="Date", siType=12, lPrec=1, lBegPos=93, lEndPos=101, lMaxLen=8},
                new stHdrOO4Ocol{siColId=7, szName="StationId", siType=2, lPrec=10, lBegPos=103, lEndPos=111, lMaxLen=8},
                new stHdrOO4Ocol{siColId=8, szName="Type", siType=2, lPrec=5, lBegPos=113, lEndPos=121, lMaxLen=8},
                new stHdrOO4Ocol{siColId=9, szName="ReqAudit", siType=2, lPrec=5, lBegPos=123, lEndPos=131, lMaxLen=8},
                new stHdrOO4Ocol{siColId=10, szName="Deleted", siType=2, lPrec=5, lBegPos=133, lEndPos=141, lMaxLen=8},
                new stHdrOO4Ocol{siColId=11, szName="TEMPLATE", siType=113, lPrec=1, lBegPos=143, lEndPos=627, lMaxLen=484},
                new stHdrOO4Ocol{siColId=12, szName="AddToContact", siType=2, lPrec=5, lBegPos=629, lEndPos=637, lMaxLen=8},
                new stHdrOO4Ocol{siColId=13, szName="AtTab", siType=2, lPrec=10, lBegPos=639, lEndPos=647, lMaxLen=8},
            };

            DOCTEMPL_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is DocTempl's lMaxLen of 8 plus 2.
            DOCTEMPL_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "DOCTEMPL",
                siIdxId = 1,
                szName = "DOCTEMPL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // siColIdxId lists siColId values in key order rather than table order: Type (8), then
            // ReportId (3), then CustomId (4). lKeyLen 30 is three times (8 + 2). siUnique 0 marks
            // this index as non-unique.
            DOCTEMPL_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "DOCTEMPL",
                siIdxId = 2,
                szName = "DOCTEMPL_TYPE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 8, 3, 4 }
            });
            // This entry has no key columns. siFldsInKey and lKeyLen stay 0 to match the empty
            // siColIdxId array.
            DOCTEMPL_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "DOCTEMPL",
                siIdxId = 3,
                szName = "SYS_IL0000035237C00011$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] { }
            });

            // lRecSize 649 is AtTab's lEndPos of 647 plus 2. siNumIdx 3 counts all three entries,
            // including the one with no key columns, and siPrimaryIdx 0 is DOCTEMPL_PRIMARY's
            // zero-based list position.
            DOCTEMPL_tab = new stHdrOO4Otbl
            {
                szTableName = "DOCTEMPL",
                siNumCol = 13,
                lRecSize = 649,
                lBufSize = 714,
                pColumn = DOCTEMPL_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = DOCTEMPL_idx
            };
        }
    }
}
