/*
 * Defines the PTRCGRP table layout as data: five columns, one unique primary index on PtRcGrp and
 * a table entry that carries the sizes and holds both lists. The constructor builds the lists
 * before the table entry, and GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTRCGRP
    {
        #region C# Class Properties

        /// <summary>
        /// Every column here is siType 2 with lMaxLen 8, placed at 0, 10, 20, 30 and 40. RcGroup
        /// has lPrec 10, while Deleted has lPrec 5.
        /// </summary>
        public List<stHdrOO4Ocol>   PTRCGRP_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRP_idx { get; set; }
        /// <summary>
        /// lRecSize 50 comes from Audit's lEndPos of 48 plus the two-byte gap. siNumIdx is 1
        /// because this table has only the primary index.
        /// </summary>
        public stHdrOO4Otbl         PTRCGRP_tab { get; set; }

        #endregion

        #region C# Class Methods

        /// <summary>
        /// Returns the object currently held in PTRCGRP_tab, which is public and settable.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRP_tab;
        }

        #endregion

        #region Constructure

        public PTRCGRP()
        {
            ////////////// Table Columns
            PTRCGRP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtRcGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "RcGroup", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };

            ////////////// Indexes
            PTRCGRP_idx = new List<stHdrOO4Oindex>();
            // A unique key on PtRcGrp (siColId 1). As the only entry in the list, it sits at
            // position 0, which is the value siPrimaryIdx holds.
            PTRCGRP_idx.Add(new stHdrOO4Oindex() { szTableName = "PTRCGRP", siIdxId = 1, szName = "PTRCGRP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            ////////////// Table Definition
            PTRCGRP_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTRCGRP",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTRCGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTRCGRP_idx,
            };

        }
        #endregion
    }
}
