/*
 * Builds a fixed description of the REQNOTE table: nine columns ending in a wide Note column, plus
 * two single-field indexes, one on Appointment and a primary one on ReqNote. Unlike the other
 * tables in this set, the primary index is added second, so the table entry points at it with
 * siPrimaryIdx 1. GetTableDefn returns that entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class REQNOTE
    {
        public List<dbCheckShared.stHdrOO4Ocol> REQNOTE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> REQNOTE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl REQNOTE_tab { get; set; }

        /// <summary>
        /// Returns REQNOTE_tab.
        /// </summary>
        /// <returns>
        /// The REQNOTE table definition.
        /// </returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return REQNOTE_tab;
        }

        public REQNOTE()
        {
            REQNOTE_col = new List<dbCheckShared.stHdrOO4Ocol>();
            REQNOTE_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "ReqNote", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8});
            REQNOTE_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8});
            // Date is siType 12 with lPrec 1, yet it still takes 8 bytes, 20 to 28, like the
            // siType 2 columns around it.
            REQNOTE_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8});
            REQNOTE_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Time", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8});
            REQNOTE_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8});
            REQNOTE_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8});
            REQNOTE_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8});
            // DeleteDate repeats Date's siType 12, 8-byte layout, at 70 to 78.
            REQNOTE_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "DeleteDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8});
            // Note has lPrec 4000, so 4001 bytes from 80 to 4081, which sets lRecSize to 4083.
            REQNOTE_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 80, lEndPos = 4081, lMaxLen = 4001});
            List<dbCheckShared.stHdrOO4Oindex> indices = new List<dbCheckShared.stHdrOO4Oindex>();
            // First list entry, siIdxId 1, is a non-primary, non-unique index on Appointment;
            // lKeyLen 10 is 8 + 2.
            indices.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "REQNOTE",
                siIdxId = 1,
                szName = "REQNOTE_APPOINTMENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // The primary unique index on ReqNote sits at list position 1; moving it, or inserting
            // an index before it, means changing siPrimaryIdx as well.
            indices.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "REQNOTE",
                siIdxId = 2,
                szName = "REQNOTE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            REQNOTE_idx = indices;
            // siPrimaryIdx 1 is the zero-based list position of REQNOTE_PRIMARY, not its siIdxId
            // of 2; lBufSize 4126 is a separate literal.
            REQNOTE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "REQNOTE",
                siNumCol = 9,
                lRecSize = 4083,
                lBufSize = 4126,
                pColumn = REQNOTE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = REQNOTE_idx
            };
        }
    }
}
