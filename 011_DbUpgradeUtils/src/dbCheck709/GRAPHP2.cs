/*
 * Supplies the GRAPHP2 table definition: fourteen column records, three index records and a table
 * record referring to both lists, all created in the constructor and returned by GetTableDefn. Its
 * columns carry the same names, types and precisions as GRAPHHIS columns 4 to 17, but are numbered
 * from 1, so index column numbers are not interchangeable between the two classes. The table
 * totals and primary index position are literals that must track the lists.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class GRAPHP2
    {
        public List<dbCheckShared.stHdrOO4Ocol>  GRAPHP2_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> GRAPHP2_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl GRAPHP2_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return GRAPHP2_tab;
        }

        public GRAPHP2()
        { 
            // Every column is 8 bytes on a 10-byte stride, giving column n a start of (n - 1) ×
            // 10; Audit, column 13, starts at 120. Compared with GRAPHHIS each siColId is three
            // lower, for example Auto is 1 here and 4 there.
            GRAPHP2_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "PId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 3, szName = "Site", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 4, szName = "ModifiedDateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 5, szName = "Start", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 6, szName = "End", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 7, szName = "Color", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 8, szName = "Type", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 9, szName = "Status", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 10, szName = "Surface", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 11, szName = "TxId", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 12, szName = "FillStyle", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 13, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 14, szName = "TxPTx", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8}
            };

            List<dbCheckShared.stHdrOO4Oindex> stHdrOO4Oindexes = new List<dbCheckShared.stHdrOO4Oindex>();
            // Composite key on PId, Site and ModifiedDateTime; lKeyLen 30 counts ten per column,
            // including the siType 12 date column.
            stHdrOO4Oindexes.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "GRAPHP2", siIdxId = 1, szName = "GRAPHP2_PId", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
            stHdrOO4Oindexes.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "GRAPHP2", siIdxId = 2, szName = "GRAPHP2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // TxId is column 11 in this table, whereas the same column is 14 in GRAPHHIS.
            stHdrOO4Oindexes.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "GRAPHP2", siIdxId = 3, szName = "GRAPHP2_TxId", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 11 } });
            GRAPHP2_idx = stHdrOO4Oindexes;

            // lRecSize 140 is the last lEndPos, 138, plus two. siPrimaryIdx 1 is the zero-based
            // list position of GRAPHP2_PRIMARY, which was added second with siIdxId 2.
            GRAPHP2_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "GRAPHP2",
                siNumCol = 14,
                lRecSize = 140,
                lBufSize = 218,
                pColumn = GRAPHP2_col,
                siNumIdx = (short)stHdrOO4Oindexes.Count,
                siPrimaryIdx = 1,
                pIndex = stHdrOO4Oindexes,
            };

         }
    }
}
