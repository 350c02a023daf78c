/*
 * Defines the DOCTEMPL table with thirteen columns, a primary index on DocTempl and a secondary
 * index over Type, ReportId and CustomId. The constructor builds the column list, then the index
 * list, then the header that refers to both. GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class DOCTEMPL
    {
         //'/********* START PROPERTY SCOPE *********/
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DOCTEMPL_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DOCTEMPL_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DOCTEMPL_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DOCTEMPL_tab;
        }

        //'/********* END PROPERTY SCOPE *********/
        public DOCTEMPL()
        {
            DOCTEMPL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>();
            {
                DOCTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "DocTempl", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
                // Name is siType 96 with lPrec 50, so it takes 51 bytes and ends at 10 + 51 = 61.
                DOCTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Name", siType = 96, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 });
                DOCTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "ReportId", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 });
                DOCTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "CustomId", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 });
                DOCTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 83, lEndPos = 91, lMaxLen = 8 });
                DOCTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Date", siType = 12, lPrec = 1, lBegPos = 93, lEndPos = 101, lMaxLen = 8 });
                DOCTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 103, lEndPos = 111, lMaxLen = 8 });
                DOCTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Type", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 });
                DOCTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "ReqAudit", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 });
                DOCTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8 });
                // TEMPLATE has the same 484-byte width and lPrec 1 as DMSGSENT's ATTACH column,
                // but siType 113 instead of 112. It spans 143 to 627.
                DOCTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "TEMPLATE", siType = 113, lPrec = 1, lBegPos = 143, lEndPos = 627, lMaxLen = 484 });
                // Columns after TEMPLATE count on from its end: 627 + 2 = 629.
                DOCTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "AddToContact", siType = 2, lPrec = 5, lBegPos = 629, lEndPos = 637, lMaxLen = 8 });
                DOCTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 639, lEndPos = 647, lMaxLen = 8 });
            }
            {
                List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> rhs = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
                rhs.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "DOCTEMPL", siIdxId = 1, szName = "DOCTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [] {1} });
                // siColIdxId {8, 3, 4} puts the key in the order Type, ReportId, CustomId, which
                // is not siColId order. The array order is what this definition records. lKeyLen
                // 30 is three times the 10 used for a single siType 2 key. The index is
                // non-unique.
                rhs.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "DOCTEMPL", siIdxId = 2, szName = "DOCTEMPL_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short [] {8, 3, 4} });
                DOCTEMPL_idx = rhs;
            }
            
            // lRecSize 649 is AtTab's end of 647 plus 2. siNumCol 13 and siNumIdx 2 equal the
            // entries added above. The primary index is list entry 0, so siPrimaryIdx is 0.
            DOCTEMPL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "DOCTEMPL", siNumCol = 13, lRecSize = 649, lBufSize = 714, pColumn = DOCTEMPL_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = DOCTEMPL_idx };
       }
    }
}
