/*
 * Defines the 14-column, 3-index layout of one table as descriptor objects built in the
 * constructor. A table record points at the column and index lists and records counts, record size
 * and primary-index position, and GetTableDefn returns that record. The columns repeat GRAPHHIS's
 * columns from Auto through TxPTx with identical lengths, each starting 30 positions earlier.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class GRAPHP2
    {
        public List<dbCheckShared.stHdrOO4Ocol> GRAPHP2_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> GRAPHP2_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl GRAPHP2_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return GRAPHP2_tab;
        }
        public GRAPHP2()                 // class constructor
        {
            // Every column is 8 long and starts 10 after the previous one, so column n begins at
            // (n-1)*10; TxPTx, column 14, ends at 138.
            GRAPHP2_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Auto",          siType = 2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "PId",           siType = 2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Site",          siType = 2, lPrec = 10, lBegPos =  20, lEndPos =  28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "ModifiedDateTime",siType = 12,lPrec =  1, lBegPos =  30, lEndPos =  38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Start",         siType = 2, lPrec = 10, lBegPos =  40, lEndPos =  48, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "End",           siType = 2, lPrec = 10, lBegPos =  50, lEndPos =  58, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Color",         siType = 2, lPrec = 10, lBegPos =  60, lEndPos =  68, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Type",          siType = 2, lPrec = 10, lBegPos =  70, lEndPos =  78, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Status",        siType = 2, lPrec = 10, lBegPos =  80, lEndPos =  88, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Surface",      siType = 2, lPrec = 10, lBegPos =  90, lEndPos =  98, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "TxId",         siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "FillStyle",    siType = 2, lPrec =  5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "Audit",        siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "TxPTx",        siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 }
                                           };

            List<dbCheckShared.stHdrOO4Oindex> tmpindex_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // This is a composite non-unique key over PId, Site and ModifiedDateTime in that order
            // (siColId 2, 3, 4); three columns give lKeyLen 30.
            tmpindex_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "GRAPHP2", siIdxId = 1, szName = "GRAPHP2_PId", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30  ,siColIdxId = new short[] { 2, 3, 4 }   });
            // The primary key on Auto is added second, so its zero-based list position 1 is what
            // siPrimaryIdx holds.
            tmpindex_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "GRAPHP2", siIdxId = 2, szName = "GRAPHP2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10  ,siColIdxId = new short[] { 1 }   });
            // Column 11 here is TxId; siColIdxId values are siColId numbers, not offsets or list
            // positions.
            tmpindex_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "GRAPHP2", siIdxId = 3, szName = "GRAPHP2_TxId", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10  ,siColIdxId = new short[] { 11 }   });

            GRAPHP2_idx = tmpindex_idx;

            // lRecSize 140 is TxPTx's lEndPos 138 plus 2. siNumCol and siNumIdx are written out by
            // hand and must track the list counts of 14 and 3.
            GRAPHP2_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "GRAPHP2", siNumCol = 14, lRecSize = 140, lBufSize = 218, pColumn = GRAPHP2_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = GRAPHP2_idx };
        }
    }
}
