/*
 * Holds the layout of one table as in-memory descriptors: 17 columns, 3 indexes and a table record
 * tying them together. The constructor must fill the column list and the index list before
 * building the table record, since that record stores references to both. GetTableDefn then
 * returns the record.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class GRAPHHIS
    {
        public List<dbCheckShared.stHdrOO4Ocol> GRAPHHIS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> GRAPHHIS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl GRAPHHIS_tab { get; set; }

        /// <summary>
        /// Returns whatever GRAPHHIS_tab currently holds, which is the constructor's record unless
        /// the public setter has replaced it.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return GRAPHHIS_tab;
        }
        public GRAPHHIS()                 // class constructor
        {
            // Seventeen columns, each 8 long, are laid out every 10 positions: column n begins at
            // (n-1)*10, so End (column 9) runs 80..88.
            GRAPHHIS_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "GraphHis",      siType = 2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "HistoryType",   siType = 2, lPrec =  5, lBegPos =  10, lEndPos =  18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Deleted",       siType = 2, lPrec =  5, lBegPos =  20, lEndPos =  28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Auto",          siType = 2, lPrec = 10, lBegPos =  30, lEndPos =  38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "PId",           siType = 2, lPrec = 10, lBegPos =  40, lEndPos =  48, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Site",          siType = 2, lPrec = 10, lBegPos =  50, lEndPos =  58, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "ModifiedDateTime",siType = 12,lPrec =  1, lBegPos =  60, lEndPos =  68, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Start",         siType = 2, lPrec = 10, lBegPos =  70, lEndPos =  78, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "End",           siType = 2, lPrec = 10, lBegPos =  80, lEndPos =  88, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Color",        siType = 2, lPrec = 10, lBegPos =  90, lEndPos =  98, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "Type",         siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "Status",       siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "Surface",      siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "TxId",         siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "FillStyle",    siType = 2, lPrec =  5, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 16, szName = "Audit",        siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 17, szName = "TxPTx",        siType = 2, lPrec = 10, lBegPos = 160, lEndPos = 168, lMaxLen = 8 }
                                           };

            // Indexes are listed in siIdxId order. The two non-unique single-column keys point at
            // Auto (column 4) and PId (column 5) through siColId values.
            List<dbCheckShared.stHdrOO4Oindex> tmpindex_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            tmpindex_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "GRAPHHIS", siIdxId = 1, szName = "GRAPHHIS_AUTO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10  ,siColIdxId = new short[] { 4 }   });
            tmpindex_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "GRAPHHIS", siIdxId = 2, szName = "GRAPHHIS_PID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10  ,siColIdxId = new short[] { 5 }   });
            // The primary key on GraphHis (column 1) is added third, at zero-based position 2,
            // matching siPrimaryIdx below. Adding an index ahead of it would shift that position.
            tmpindex_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "GRAPHHIS", siIdxId = 3, szName = "GRAPHHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10  ,siColIdxId = new short[] { 1 }   });

            GRAPHHIS_idx = tmpindex_idx;

            // lRecSize 170 is TxPTx's lEndPos 168 plus 2. siNumCol 17 and siNumIdx 3 must be kept
            // equal to the list counts by hand, since nothing here computes them.
            GRAPHHIS_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "GRAPHHIS", siNumCol = 17, lRecSize = 170, lBufSize = 266, pColumn = GRAPHHIS_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = GRAPHHIS_idx };
        }
    }
}
