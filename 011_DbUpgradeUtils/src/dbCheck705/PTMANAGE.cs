/*
 * Defines the PTMANAGE table layout: seven column descriptors, a single index descriptor, and a
 * header referencing both lists, built in the constructor and returned by GetTableDefn. The one
 * index is the primary key, and it pairs Patient with User.
 */
using DbUpgradeUtils.dbCheckShared;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;

using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTMANAGE
    {
        public List<stHdrOO4Ocol> PTMANAGE_col { get; set; }
        public List<stHdrOO4Oindex> PTMANAGE_idx { get; set; }
        public stHdrOO4Otbl PTMANAGE_tab { get; set; }
        /// <summary>
        /// Returns PTMANAGE_tab as it stands now. The constructor fills it, and the public setter
        /// may replace it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTMANAGE_tab;
        }
        public PTMANAGE()
        {
            // There are seven 8-byte columns spaced 10 bytes apart, running from 0 to 68. lRecSize
            // 70 follows as 68 plus 2.
            PTMANAGE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2,lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "User", siType = 2,lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "IsPrimary", siType = 2,lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "CreateDate", siType = 12,lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "AuditUser", siType = 2,lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "StationId", siType = 2,lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Deleted", siType = 2,lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
            };

            PTMANAGE_idx = new List<stHdrOO4Oindex>();
            // This is the only index: a unique primary key on Patient (1) and User (2), so each
            // Patient and User pair may appear once. Two fields give a lKeyLen of 20.
            PTMANAGE_idx.Add(new stHdrOO4Oindex() { szTableName = "PTMANAGE", siIdxId = 1, szName = "PTMANAGE_PRIMARY",  siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[] { 1, 2 } });


            // The header must come after the list assignments so that pColumn and pIndex are set.
            // siNumIdx 1 and siPrimaryIdx 0 both refer to the single index entry.
            PTMANAGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTMANAGE",
                siNumCol = 7,                   /* Fld_Cnt    */
                lRecSize = 70,              /* Physical record size   */
                lBufSize = 106,             /* Logical rec size   */
                pColumn = PTMANAGE_col,                    /* Column details  */
                siNumIdx = 1,                   /* Idx_Cnt   */
                siPrimaryIdx = 0,                   /* Primary index */
                pIndex = PTMANAGE_idx                   /* Index details  */
            };
        }
    }
}
