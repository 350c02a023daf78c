/*
 * Describes the ISETTINGGRP table as four column descriptors and one primary-key index, which the
 * constructor bundles into the table header returned by GetTableDefn. Counts and byte positions
 * are literals that must be kept in step with the column list by hand.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class ISETTINGGRP
    {

        /// <summary>
        /// The three type 2 columns take 8 bytes each whatever their lPrec, spaced ten apart (0,
        /// 10, 20). Name starts at 30 and spans lPrec + 1 = 256 bytes, ending at 286.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> ISETTINGGRP_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>() {
            new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "iSettingGrp" ,siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "ParentId" ,siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Priority" ,siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Name" ,siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256}
        };

        /// <summary>
        /// lKeyLen 10 is the keyed column's 8-byte lMaxLen plus two, and siColIdxId 1 names the
        /// column whose siColId is 1, iSettingGrp.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> ISETTINGGRP_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>() {
            new dbCheckShared.stHdrOO4Oindex { szTableName = "ISETTINGGRP" ,siIdxId = 1, szName = "ISETTINGGRP_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
        };

        public dbCheckShared.stHdrOO4Otbl ISETTINGGRP_tab { get; set; }

        public ISETTINGGRP()
        {
            // lRecSize is Name's lEndPos plus two (286 + 2 = 288), and siPrimaryIdx 0 points at
            // the only entry in ISETTINGGRP_idx.
            ISETTINGGRP_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ISETTINGGRP",
                siNumCol = 4,
                lRecSize = 288,
                lBufSize = 302,

                pColumn = ISETTINGGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISETTINGGRP_idx
            };
        }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {

            return ISETTINGGRP_tab;
        }
    }

}
