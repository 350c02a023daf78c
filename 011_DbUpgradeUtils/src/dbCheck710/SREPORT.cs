/*
 * Describes the SREPORT table as data: six column records, a unique primary index on column 1 plus
 * a non-unique index on ReportFile, and a table record built from both lists, which GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class SREPORT
    {
        public List<stHdrOO4Ocol> SREPORT_col { get; set; }
        public List<stHdrOO4Oindex> SREPORT_idx { get; set; }
        public stHdrOO4Otbl SREPORT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SREPORT_tab;
        }

        public SREPORT()
        {
            // Columns keep a two-byte gap, e.g. ReportFile ends at 41 and ReportName starts at 43.
            // CONTENT has siType 113 with a fixed lMaxLen of 484 while its lPrec is 1, so its
            // space does not follow lPrec.
            SREPORT_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName = "SReport", siType = 2, lPrec = 10, lBegPos = 0, lMaxLen = 8, lEndPos = 8 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName = "ReportFile", siType = 1, lPrec = 30, lBegPos = 10, lMaxLen = 31, lEndPos = 41 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=3, szName = "ReportName", siType = 1, lPrec = 255, lBegPos = 43, lMaxLen = 256, lEndPos = 299 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=4, szName = "ReportLoc", siType = 1, lPrec = 255, lBegPos = 301, lMaxLen = 256, lEndPos = 557 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=5, szName = "Country", siType = 2, lPrec = 5, lBegPos = 559, lMaxLen = 8, lEndPos = 567 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=6, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 569, lMaxLen = 484, lEndPos = 1053 }
            };
            SREPORT_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The primary key length 10 is SReport's 8 bytes plus 2.
            SREPORT_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SREPORT", siIdxId = 1, szName = "SREPORT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // lKeyLen 33 is ReportFile's lMaxLen 31 plus 2.
            SREPORT_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SREPORT", siIdxId = 2, szName = "SREPORT_REPORTFILE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] { 2 } });

            // lRecSize 1055 is CONTENT's lEndPos 1053 plus 2, and siPrimaryIdx 0 selects
            // SREPORT_PRIMARY, the first list entry.
            SREPORT_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "SREPORT",
                siNumCol = 6,
                lBufSize = 1070,
                lRecSize = 1055,
                pColumn = SREPORT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SREPORT_idx
            };
        }

    }

}
