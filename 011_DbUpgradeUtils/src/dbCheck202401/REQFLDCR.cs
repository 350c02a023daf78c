/*
 * Builds a fixed description of the REQFLDCR table: four short columns and two indexes, a
 * four-field primary key and a one-field index on Type; GetTableDefn returns the table entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class REQFLDCR
    {
        public List<dbCheckShared.stHdrOO4Ocol> REQFLDCR_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> REQFLDCR_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl REQFLDCR_tab { get; set; }

        /// <summary>
        /// Returns REQFLDCR_tab.
        /// </summary>
        /// <returns>
        /// The REQFLDCR table definition.
        /// </returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return REQFLDCR_tab;
        }

        public REQFLDCR()
        {
            REQFLDCR_col = new List<dbCheckShared.stHdrOO4Ocol>();
            REQFLDCR_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "ReqFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8});
            REQFLDCR_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Practice", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8});
            // Code has lPrec 6, so 7 bytes from 20 to 27, and Type starts two bytes later at 29.
            REQFLDCR_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Code", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7});
            REQFLDCR_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8});
            List<dbCheckShared.stHdrOO4Oindex> indices = new List<dbCheckShared.stHdrOO4Oindex>();
            // The primary key lists its columns as Type, Practice, Code, ReqFld (siColId 4, 2, 3,
            // 1), which differs from column order; lKeyLen 39 sums lMaxLen + 2 over those fields:
            // (8+2) + (8+2) + (7+2) + (8+2) = 39.
            indices.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "REQFLDCR",
                siIdxId = 1,
                szName = "REQFLDCR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 39,
                siColIdxId = new short[] { 4, 2, 3, 1 }
            });
            // Secondary index on Type alone, flagged non-unique; its key length is 8 + 2 = 10.
            indices.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "REQFLDCR",
                siIdxId = 2,
                szName = "REQFLDCR_TYPE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4 }
            });
            REQFLDCR_idx = indices;
            // lRecSize 39 is Type's lEndPos 37 plus 2, equal to the primary key's length; siNumCol
            // 4 and siNumIdx 2 must track the lists above.
            REQFLDCR_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "REQFLDCR",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = REQFLDCR_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = REQFLDCR_idx
            };
        }
    }
}
