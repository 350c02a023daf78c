/*
 * Describes the GRAPHHIS table as seventeen column records, three index records and a table record
 * that shares those same list objects. Everything is built in the constructor, so GetTableDefn
 * returns a complete definition on any new instance. Index entries point at columns through
 * siColId numbers, and the table record names the primary index by its zero-based position in the
 * index list, so reordering or adding entries means revisiting the literals in the table record.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class GRAPHHIS
    {
        /// <summary>
        /// The setters are public, but the table record keeps the list objects assigned in the
        /// constructor, so replacing this property later does not change pColumn.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol>  GRAPHHIS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> GRAPHHIS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl GRAPHHIS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return GRAPHHIS_tab;
        }

        public GRAPHHIS()
        { 
            // All columns are siType 2 or 12 and each occupies 8 bytes on a 10-byte stride, so
            // column n begins at (n - 1) × 10; TxPTx, column 17, begins at 160 and ends at 168.
            GRAPHHIS_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "GraphHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 4, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 5, szName = "PId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 6, szName = "Site", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 7, szName = "ModifiedDateTime", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 8, szName = "Start", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 9, szName = "End", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 10, szName = "Color", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 11, szName = "Type", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 12, szName = "Status", siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 13, szName = "Surface", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 14, szName = "TxId", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 15, szName = "FillStyle", siType = 2, lPrec = 5, lBegPos = 140, lEndPos = 148, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 17, szName = "TxPTx", siType = 2, lPrec = 10, lBegPos = 160, lEndPos = 168, lMaxLen = 8}
            };

            List<dbCheckShared.stHdrOO4Oindex> stHdrOO4Oindexes = new List<dbCheckShared.stHdrOO4Oindex>();
            // Column 4 is Auto; these non-primary keys are neither unique nor primary, so
            // duplicate Auto values are allowed by this definition.
            stHdrOO4Oindexes.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "GRAPHHIS", siIdxId = 1, szName = "GRAPHHIS_AUTO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            stHdrOO4Oindexes.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "GRAPHHIS", siIdxId = 2, szName = "GRAPHHIS_PID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            // The primary key is the single GraphHis column, yet it is added third, which is what
            // siPrimaryIdx below must reflect.
            stHdrOO4Oindexes.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "GRAPHHIS", siIdxId = 3, szName = "GRAPHHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            GRAPHHIS_idx = stHdrOO4Oindexes;

            // lRecSize 170 is the last lEndPos, 168, plus two. siPrimaryIdx 2 is the zero-based
            // position of GRAPHHIS_PRIMARY, so moving its Add call requires changing this value.
            // lBufSize is a separate literal and is not computed from the columns here.
            GRAPHHIS_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "GRAPHHIS",
                siNumCol = 17,
                lRecSize = 170,
                lBufSize = 266,
                pColumn = GRAPHHIS_col,
                siNumIdx = (short)stHdrOO4Oindexes.Count,
                siPrimaryIdx = 2,
                pIndex = stHdrOO4Oindexes,
            };

         }
    }
}
