/*
 * Lays out the DMSGSENT table, whose record is dominated by several 4001-byte siType 1 columns. As
 * in the neighbouring definitions, the constructor fills the column and index lists and a header
 * that GetTableDefn returns. Offsets run past sixteen thousand. A change to any early column's
 * width shifts every later lBegPos and lEndPos, and lRecSize.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class DMSGSENT
    {
         //'/********* START PROPERTY SCOPE *********/
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DMSGSENT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DMSGSENT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DMSGSENT_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DMSGSENT_tab;
        }

        //'/********* END PROPERTY SCOPE *********/
        public DMSGSENT()
        {
            DMSGSENT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>();
            {
                DMSGSENT_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "DMsgId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
                DMSGSENT_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
                // siType 1 columns take lPrec plus 1 bytes: FromAddr's 100 gives 101, ending at 20
                // + 101 = 121.
                DMSGSENT_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "FromAddr", siType = 1, lPrec = 100, lBegPos = 20, lEndPos = 121, lMaxLen = 101 });
                // ToAddr, Subject, Text and MsgStatus each reserve 4001 bytes. Back to back, each
                // starts 4003 after the previous one's start, for example 123 + 4003 = 4126.
                DMSGSENT_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "ToAddr", siType = 1, lPrec = 4000, lBegPos = 123, lEndPos = 4124, lMaxLen = 4001 });
                DMSGSENT_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Subject", siType = 1, lPrec = 4000, lBegPos = 4126, lEndPos = 8127, lMaxLen = 4001 });
                DMSGSENT_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 8129, lEndPos = 12130, lMaxLen = 4001 });
                // ATTACH has a 484-byte slot with lPrec 1; its start at 12132 is Text's end of
                // 12130 plus 2.
                DMSGSENT_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "ATTACH", siType = 112, lPrec = 1, lBegPos = 12132, lEndPos = 12616, lMaxLen = 484 });
                DMSGSENT_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 12618, lEndPos = 12626, lMaxLen = 8 });
                DMSGSENT_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 12628, lEndPos = 12636, lMaxLen = 8 });
                // ExternalId reserves 256 bytes, from lPrec 255 plus 1, and ends at 12638 + 256 =
                // 12894.
                DMSGSENT_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "ExternalId", siType = 1, lPrec = 255, lBegPos = 12638, lEndPos = 12894, lMaxLen = 256 });
                DMSGSENT_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "MsgStatus", siType = 1, lPrec = 4000, lBegPos = 12896, lEndPos = 16897, lMaxLen = 4001 });
            }
            {
                List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> rhs = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
                // The only index is the unique primary on DMsgId, with the same lKeyLen 10 as the
                // other single siType 2 keys.
                rhs.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "DMSGSENT", siIdxId = 1, szName = "DMSGSENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [] {1} });
                DMSGSENT_idx = rhs;
            }
            
            // lRecSize 16899 is MsgStatus's end of 16897 plus 2; lBufSize 16922 is a separate
            // literal, not derived from the columns.
            DMSGSENT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "DMSGSENT", siNumCol = 11, lRecSize = 16899, lBufSize = 16922, pColumn = DMSGSENT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DMSGSENT_idx };
       }
    }
}
