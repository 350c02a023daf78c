/*
 * Builds an in-memory description of the LABSITEM table: six columns with their byte ranges, two
 * indexes, and a table record that points at both lists. The constructor fills the columns, then
 * the indexes, then the table record, and GetTableDefn only returns what the constructor built.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    
    public class LABSITEM
    {
        public List<stHdrOO4Ocol> LABSITEM_col { get; set; }
        public List<stHdrOO4Oindex> LABSITEM_idx { get; set; }
        public stHdrOO4Otbl LABSITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABSITEM_tab;
        }
        public LABSITEM()
        {
            // Each column starts two bytes after the previous one ends, and lMaxLen equals lEndPos
            // minus lBegPos. For example, Description runs from 30 to 61, which is 31 bytes. The
            // last end, 81, plus two gives lRecSize 83.
            LABSITEM_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId = 1, szName = "LabSItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 }};
            List<stHdrOO4Oindex> xidxA = new List<stHdrOO4Oindex>();
            xidxA.Add(new stHdrOO4Oindex
            { szTableName = "LABSITEM", siIdxId = 1, szName = "LABSITEM_LABORDER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {2, 3}});
            // siPrimaryIdx in the table record is 1 because this primary index is the second list
            // entry, so reordering these Adds means changing that value.
            xidxA.Add(new stHdrOO4Oindex
            { szTableName = "LABSITEM", siIdxId = 2, szName = "LABSITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});
            LABSITEM_idx = xidxA;
            LABSITEM_tab = new stHdrOO4Otbl
            { szTableName = "LABSITEM", siNumCol = 6, lRecSize = 83, lBufSize = 106, pColumn = LABSITEM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = LABSITEM_idx
            };
        }
    }
}
