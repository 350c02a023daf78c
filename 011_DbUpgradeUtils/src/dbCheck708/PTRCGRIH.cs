/*
 * Describes the PTRCGRIH table layout as data: five 8-byte siType 2 columns, a primary index and a
 * second index on two fields, and a table entry holding them. The constructor fills the column and
 * index lists before the table entry that takes them, and GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTRCGRIH
    {
        #region C# Class Properties

        /// <summary>
        /// Each column is 8 bytes wide and the next begins two bytes after it ends, giving starts
        /// at 0, 10, 20, 30 and 40.
        /// </summary>
        public List<stHdrOO4Ocol>   PTRCGRIH_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRIH_idx { get; set; }
        /// <summary>
        /// lRecSize 50 is Audit's lEndPos of 48 plus 2. siNumCol 5 and siNumIdx 2 are written out
        /// by hand and must match the lists.
        /// </summary>
        public stHdrOO4Otbl         PTRCGRIH_tab { get; set; }

        #endregion

        #region C# Class Methods

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRIH_tab;
        }

        #endregion

        #region Constructure

        public PTRCGRIH()
        {
            ////////////// Table Columns
            PTRCGRIH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtRcGrIH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "PtRcGrp", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "PtRecall", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };

            ////////////// Indexes
            PTRCGRIH_idx = new List<stHdrOO4Oindex>();
            // The primary index comes first in the list, so the table entry's siPrimaryIdx is 0.
            PTRCGRIH_idx.Add(new stHdrOO4Oindex() { szTableName = "PTRCGRIH", siIdxId = 1, szName = "PTRCGRIH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This non-unique key is PtRcGrp then PtRecall (siColId 2 and 3). Its lKeyLen of 20
            // equals their two lPrec values added, 10 + 10.
            PTRCGRIH_idx.Add(new stHdrOO4Oindex() { szTableName = "PTRCGRIH", siIdxId = 2, szName = "PTRCGRIH_PTRCGRPKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });

            ////////////// Table Definition
            PTRCGRIH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTRCGRIH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTRCGRIH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTRCGRIH_idx,
            };

        }
        #endregion
    }
}
