/*
 * Builds the fixed ANESDELV table description: four columns, one primary index on AnesDelv, and a
 * table entry returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ANESDELV
    {
        #region Column, Index, Table Definition

        // Column definitions
        public List<dbCheckShared.stHdrOO4Ocol> ANESDELV_col { get; set; }
        // Index definitions
        public List<dbCheckShared.stHdrOO4Oindex> ANESDELV_idx { get; set; }
        // Table definition
        public dbCheckShared.stHdrOO4Otbl ANESDELV_tab { get; set; }

        /// <summary>
        /// Returns the constructor's table entry, which shares its column and index lists with the
        /// two list properties.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ANESDELV_tab;
        }

        #endregion

        #region Default Constructor
        /// <summary>
        /// Name is a 30-precision text column taking 31 positions (10 to 41), which shifts the two
        /// numeric columns off the ten-position grid to 43-51 and 53-61. lRecSize 63 is the last
        /// end plus two. Adding or widening a column means recomputing every later span and
        /// lRecSize.
        /// </summary>
        public ANESDELV()        {

            // Table Column definitions
            ANESDELV_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "AnesDelv", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }
            };

            // Table Index definitions
            ANESDELV_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The primary key is on column id 1 only; siPrimaryIdx 0 refers to this first entry.
            ANESDELV_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ANESDELV", siIdxId = 1, szName = "ANESDELV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });


            // Table definitions
            ANESDELV_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ANESDELV",
                siNumCol = 4,
                lRecSize = 63,
                lBufSize = 74,
                pColumn = ANESDELV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ANESDELV_idx
            };
        }
        #endregion
    }
}
