/*
 * Describes the PROCKIT table layout as plain data. The constructor fills a column list and an
 * index list, then wraps both in a table record whose counts and sizes are written in by hand.
 * GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PROCKIT
    {
        public List<stHdrOO4Ocol> PROCKIT_col { get; set; }
        public List<stHdrOO4Oindex> PROCKIT_idx { get; set; }
        public stHdrOO4Otbl PROCKIT_tab { get; set; }

        /// <summary>
        /// Returns the record built in the constructor, unless PROCKIT_tab has been set since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PROCKIT_tab; }

        public PROCKIT()
        {
            // Each column starts two positions after the previous one ends, and lEndPos is lBegPos
            // plus lMaxLen. For example, ProcFrom runs from 0 to 8, so ProcTo begins at 10.
            PROCKIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ProcFrom", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ProcTo", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "KitType", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "ProvType", siType = 96, lPrec = 1, lBegPos = 29, lEndPos = 31, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 5, szName = "ProcKit", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Sundry", siType = 96, lPrec = 6, lBegPos = 53, lEndPos = 60, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 8, szName = "SundryFrq", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> lstPROCKITIndices = new List<stHdrOO4Oindex>();

            // siColIdxId holds siColId values, so { 5 } puts this unique primary index on the
            // ProcKit column.
            lstPROCKITIndices.Add(new stHdrOO4Oindex { szTableName = "PROCKIT", siIdxId = 1, szName = "PROCKIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });

            // This second index is not unique and covers the ProcFrom and ProcTo columns (siColId
            // 1 and 2), in that order.
            lstPROCKITIndices.Add(new stHdrOO4Oindex { szTableName = "PROCKIT", siIdxId = 2, szName = "PROCKIT_PROCKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            PROCKIT_idx = lstPROCKITIndices;

            // The table record is built last because it takes the two lists. siNumCol and siNumIdx
            // must match the entry counts of those lists. lRecSize 72 is the last column's lEndPos
            // of 70, plus 2.
            PROCKIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCKIT",
                siNumCol = 8,
                lRecSize = 72,
                lBufSize = 90,

                pColumn = PROCKIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PROCKIT_idx
            };
        }
    }
}
