/*
 * Describes, with literal values set in the constructor, a four-column table named ISETTINGGRP
 * with one primary, unique index, and exposes the resulting table entry through GetTableDefn.
 */
#region using
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
#endregion using

namespace DbUpgradeUtils.dbCheck711
{
    public class ISETTINGGRP
    {
        #region properties
        public List<stHdrOO4Ocol> ISETTINGGRP_col { get; set; }
        public List<stHdrOO4Oindex> ISETTINGGRP_idx { get; set; }
        public stHdrOO4Otbl ISETTINGGRP_tab { get; set; }
        #endregion Properties

        #region methods
        /// <summary>
        /// Returns the current ISETTINGGRP_tab. The property is publicly settable, so this may
        /// differ from what the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGGRP_tab;
        }
        #endregion methods

        public ISETTINGGRP()
        {
            ISETTINGGRP_col =
            new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    // The three siType 2 columns each occupy 8 bytes at a stride of 10 (starting
                    // at 0, 10 and 20). Name begins at 30 with lMaxLen 256, one above its lPrec of
                    // 255, and ends at 286.
                    siColId = 1,
                    szName = "iSettingGrp",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "ParentId",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 3,
                    szName = "Priority",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 4,
                    szName = "Name",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 30,
                    lEndPos = 286,
                    lMaxLen = 256,
                }
            };

            List<stHdrOO4Oindex> lsttstHdrOO4Oindex = new List<stHdrOO4Oindex>();
            // The only index keys on siColId 1, iSettingGrp. lKeyLen 10 equals its 8-byte width
            // plus 2.
            lsttstHdrOO4Oindex.Add(
               new stHdrOO4Oindex {
                   szTableName = "ISETTINGGRP",
                   siIdxId = 1,
                   szName = "ISETTINGGRP_PK",
                   siPrimary = 1,
                   siUnique = 1,
                   siFldsInKey = 1,
                   lKeyLen = 10,
                   siColIdxId = new short[] {
                         1,
                   }
               }
            );
            ISETTINGGRP_idx = lsttstHdrOO4Oindex;
            // lRecSize 288 is Name's lEndPos 286 plus 2, and siPrimaryIdx 0 points at the single
            // index by its zero-based position. Assigned last so that pColumn and pIndex pick up
            // the lists already built.
            ISETTINGGRP_tab = new stHdrOO4Otbl
            {
                szTableName = "ISETTINGGRP",
                siNumCol = 4,
                lRecSize = 288,
                lBufSize = 302,
                pColumn = ISETTINGGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISETTINGGRP_idx,
            };
        }
    }
}
