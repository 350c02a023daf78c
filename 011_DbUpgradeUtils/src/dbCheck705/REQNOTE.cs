/*
 * Describes a nine-column table and its two indexes: the constructor lays the columns out at fixed
 * byte offsets, defines the indexes by siColId, and stores both lists in a header that
 * GetTableDefn returns. Changing any column's lMaxLen moves every later offset and the record
 * size.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class REQNOTE
    {
        public List<stHdrOO4Ocol> REQNOTE_col { get; set; }

        public List<stHdrOO4Oindex> REQNOTE_idx { get; set; }
        
        /// <summary>
        /// Set once by the constructor; its siNumCol and siNumIdx are counts taken at that moment,
        /// so later edits to the lists do not update them.
        /// </summary>
        public stHdrOO4Otbl REQNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.REQNOTE_tab;
        }

        public REQNOTE()
        {
            // The last column's lMaxLen is its lPrec of 4000 plus one, which makes it end at 4081,
            // so lRecSize is 4083.
            this.REQNOTE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ReqNote", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Time", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "DeleteDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 80, lEndPos = 4081, lMaxLen = 4001 }
            };

            // The primary index is listed second, so siPrimaryIdx in the header is 1; reordering
            // these entries requires changing that value to match.
            this.REQNOTE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "REQNOTE", siIdxId = 1, szName = "REQNOTE_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}},
                new stHdrOO4Oindex { szTableName = "REQNOTE", siIdxId = 2, szName = "REQNOTE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
            };

            this.REQNOTE_tab = new stHdrOO4Otbl { szTableName = "REQNOTE", siNumCol = (short)this.REQNOTE_col.Count, lRecSize = 4083, lBufSize = 4126, pColumn = this.REQNOTE_col, siNumIdx = (short)this.REQNOTE_idx.Count, siPrimaryIdx = 1, pIndex = this.REQNOTE_idx };
        }
    }
}
