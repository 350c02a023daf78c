/*
 * Describes the DISCGRP table: five columns keyed by DiscGrp alone through one unique primary
 * index. The constructor builds the columns, then the index, then the table record, which
 * GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Dynamic;

namespace DbUpgradeUtils.dbCheck707
{
    public class DISCGRP
    {
        public List<stHdrOO4Ocol> DISCGRP_col { get; set; }
        public List<stHdrOO4Oindex> DISCGRP_idx { get; set; }
        public stHdrOO4Otbl DISCGRP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DISCGRP_tab;
        }

        public DISCGRP()
        {
            DISCGRP_col = new List<stHdrOO4Ocol>();
            DISCGRP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "DiscGrp",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7
            });
            // The siType 1 Description has lPrec 50 and width 51. It starts at 9, two past
            // DiscGrp's end of 7.
            DISCGRP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Description",
                siType = 1,
                lPrec = 50,
                lBegPos = 9,
                lEndPos = 60,
                lMaxLen = 51
            });
            // RoundOff, Inactive and Suspend are all siType 2 with width 8. Each one starts two
            // past the previous end: 62, 72, 82.
            DISCGRP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "RoundOff",
                siType = 2,
                lPrec = 5,
                lBegPos = 62,
                lEndPos = 70,
                lMaxLen = 8
            });
            DISCGRP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 72,
                lEndPos = 80,
                lMaxLen = 8
            });
            DISCGRP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "Suspend",
                siType = 2,
                lPrec = 5,
                lBegPos = 82,
                lEndPos = 90,
                lMaxLen = 8
            });

            DISCGRP_idx = new List<stHdrOO4Oindex>();
            // The key is DiscGrp only. Its width is 7, so lKeyLen is 7+2 = 9.
            DISCGRP_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DISCGRP",
                siIdxId = 1,
                szName = "DISCGRP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 92 is Suspend's end (90) plus two. If a column is added, siNumCol, the
            // positions and lRecSize all need changing.
            DISCGRP_tab = new stHdrOO4Otbl()
            {
                szTableName = "DISCGRP",
                siNumCol = 5,
                lRecSize = 92,
                lBufSize = 114,
                pColumn = DISCGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISCGRP_idx
            };
        }
    }
}
