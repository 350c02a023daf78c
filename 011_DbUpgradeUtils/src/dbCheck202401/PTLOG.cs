/*
 * Defines the PTLOG table: five 8-byte columns with no separate record id, a unique primary index
 * over all five, and a secondary index on User and Date. Both lists are wrapped in a descriptor
 * returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/// <summary>
/// Information about PTLOG
/// that we need
/// </summary>
namespace DbUpgradeUtils.dbCheck202401
{
    public class PTLOG
    {

        public List<stHdrOO4Ocol> PTLOG_col { get; set; }
        public List<stHdrOO4Oindex> PTLOG_idx { get; set; }
        public stHdrOO4Otbl PTLOG_tab { get; set; }  

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLOG_tab;
        }


        /// <summary>
        /// Five 8-byte columns at a 10-byte step give ModuleID an lEndPos of 48 and the table an
        /// lRecSize of 50.
        /// </summary>
        public PTLOG()
        {
            // Table columns
            PTLOG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1,lBegPos= 0, lEndPos= 8, lMaxLen= 8, lPrec= 10, szName= "Patient", siType= 2 },
                new stHdrOO4Ocol() { siColId = 2,lBegPos= 10, lEndPos= 18, lMaxLen= 8, lPrec= 1, szName= "Date", siType= 12 },
                new stHdrOO4Ocol() { siColId = 3,lBegPos= 20, lEndPos= 28, lMaxLen= 8, lPrec= 10, szName= "User", siType= 2 },
                new stHdrOO4Ocol() { siColId = 4,lBegPos= 30, lEndPos= 38, lMaxLen= 8, lPrec= 10, szName= "StationId", siType= 2 },
                new stHdrOO4Ocol() { siColId = 5,lBegPos= 40, lEndPos= 48, lMaxLen= 8, lPrec= 5, szName= "ModuleID", siType= 2 }
            };


            // Table indexes
            List<stHdrOO4Oindex> thisIndex = new List<stHdrOO4Oindex>();

            // Uniqueness comes only from the full five-column combination. lKeyLen 50 is ten per
            // key column across siFldsInKey 5.
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 1, lKeyLen = 50, siFldsInKey = 5, siUnique = 1, siPrimary = 1, szName = "PTLOG_PRIMARY", szTableName = "PTLOG", siColIdxId = new short[] { 1, 2, 3, 4, 5 } });
            // siColIdxId lists User (3) before Date (2), so the array order differs from column
            // order and must be kept as given.
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 2, lKeyLen = 20, siFldsInKey = 2, siUnique = 0, siPrimary = 0, szName = "PTLOG_USERKEY", szTableName = "PTLOG", siColIdxId = new short[] { 3, 2 } });

            // siPrimaryIdx 0 below refers to PTLOG_PRIMARY, the first entry in this list.
            PTLOG_idx = thisIndex;

            // Container object
            PTLOG_tab = new stHdrOO4Otbl()
            {
                lRecSize=50,
                lBufSize = 74,
                pColumn = PTLOG_col,
                pIndex = PTLOG_idx,
                siNumCol = 5,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                szTableName = "PTLOG"                
            };

        }

    }
}
