/*
 * Holds the stored layout of the LABSITEM table as fixed data: six columns with byte offsets and
 * sizes, two indexes that name their key columns by siColId, and a table entry that joins both
 * lists with record and buffer sizes. The constructor builds the columns, then the indexes, then
 * the entry that reads them, and GetTableDefn returns that entry.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class LABSITEM
    {
        public List<stHdrOO4Ocol> LABSITEM_col { get; set; }
        public List<stHdrOO4Oindex> LABSITEM_idx { get; set; }
        public stHdrOO4Otbl LABSITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.LABSITEM_tab;
        }

        public LABSITEM()
        {
            // Each column begins two bytes after the previous lEndPos, so LabSItem at 0 to 8 puts
            // LabOrder at 10. Type 2 columns take 8 bytes whether lPrec is 5 or 10, while the type
            // 96 Description takes lPrec + 1 = 31 bytes and runs from 30 to 61.
            LABSITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "LabSItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "LabOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Item",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 30,
                    lEndPos = 61,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                }
            };
            // siColIdxId holds siColId values in key order, so {2,3} keys on LabOrder then Item.
            // Its lKeyLen of 20 is two 8-byte columns plus 2 bytes each.
            LABSITEM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "LABSITEM",
                    siIdxId = 1,
                    szName = "LABSITEM_LABORDER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] {2,3}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "LABSITEM",
                    siIdxId = 2,
                    szName = "LABSITEM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                }
            };
            // Built after both lists because its initializer reads them; built earlier, pColumn
            // and pIndex would get null. The counts are literals and must be edited along with the
            // columns. lRecSize 83 is the last lEndPos, 81, plus 2. siPrimaryIdx 1 is the
            // zero-based list position of LABSITEM_PRIMARY, not its siIdxId of 2.
            LABSITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "LABSITEM",
                siNumCol = 6,
                lRecSize = 83,
                lBufSize = 106,
                pColumn= LABSITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABSITEM_idx
            };
        }
    }
}
