/*
 * Defines the PTRACEH table layout as data: five columns, one primary index on the first column
 * and a table entry that holds both lists. The constructor builds the lists before the table
 * entry, and GetTableDefn hands that entry back.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTRACEH
    {
        #region C# Class Properties

        /// <summary>
        /// Column positions step by lMaxLen plus a two-byte gap. Race, siType 96 with lPrec 6,
        /// takes 7 bytes (20 to 27), and each siType 2 column takes 8.
        /// </summary>
        public List<stHdrOO4Ocol>   PTRACEH_col { get; set; }
        public List<stHdrOO4Oindex> PTRACEH_idx { get; set; }
        /// <summary>
        /// lRecSize 49 is Audit's lEndPos of 47 plus 2. siNumCol 5 and siNumIdx 1 must track the
        /// list counts by hand.
        /// </summary>
        public stHdrOO4Otbl         PTRACEH_tab { get; set; }

        #endregion

        #region C# Class Methods

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRACEH_tab;
        }

        #endregion

        #region Constructure

        public PTRACEH()
        {
            ////////////// Table Columns
            PTRACEH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtRaceH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Race", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
            };

            ////////////// Indexes
            PTRACEH_idx = new List<stHdrOO4Oindex>();
            // This unique key covers only PtRaceH (siColId 1) and is the sole index, so
            // siPrimaryIdx is 0. Unlike the key in PTRACE, it does not include Patient or Race.
            PTRACEH_idx.Add(new stHdrOO4Oindex() { szTableName = "PTRACEH", siIdxId = 1, szName = "PTRACEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            ////////////// Table Definition
            PTRACEH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTRACEH",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = PTRACEH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRACEH_idx,
            };

        }
        #endregion
    }
}
