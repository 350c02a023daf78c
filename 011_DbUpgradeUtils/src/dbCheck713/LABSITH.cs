/*
 * Holds the LABSITH table layout as objects: seven columns, three indexes, and a table record
 * built last from those two lists. GetTableDefn returns that record. Nothing is read or computed
 * at run time, so every offset, count and size is a hand-written literal that has to agree with
 * the others.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    
    public class LABSITH
    {
        public List<stHdrOO4Ocol> LABSITH_col { get; set; }
        public List<stHdrOO4Oindex> LABSITH_idx { get; set; }
        public stHdrOO4Otbl LABSITH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABSITH_tab;
        }
        public LABSITH()
        {
            LABSITH_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId = 1, szName = "LabSItH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "LabSItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Item", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Description", siType = 96, lPrec = 30, lBegPos = 40, lEndPos = 71, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 83, lEndPos = 91, lMaxLen = 8 }};
            List<stHdrOO4Oindex> xidxA = new List<stHdrOO4Oindex>();
            // Each one-column key here has lKeyLen 10: the column's 8-byte lMaxLen plus the
            // two-byte gap that separates columns in the record.
            xidxA.Add(new stHdrOO4Oindex
            { szTableName = "LABSITH", siIdxId = 1, szName = "LABSITH_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {7}});
            xidxA.Add(new stHdrOO4Oindex
            { szTableName = "LABSITH", siIdxId = 2, szName = "LABSITH_LABORDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {3}});
            // This primary index is the third entry, so siPrimaryIdx in the table record is 2.
            // siPrimaryIdx counts list positions from zero, while siIdxId counts from one.
            xidxA.Add(new stHdrOO4Oindex
            { szTableName = "LABSITH", siIdxId = 3, szName = "LABSITH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});
            LABSITH_idx = xidxA;
            // The record is built after the lists because pColumn and pIndex take the references
            // the properties hold at this moment. Assigning a new list to LABSITH_col or
            // LABSITH_idx later leaves this record pointing at the old one.
            LABSITH_tab = new stHdrOO4Otbl
            { szTableName = "LABSITH", siNumCol = 7, lRecSize = 93, lBufSize = 122, pColumn = LABSITH_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = LABSITH_idx
            };
        }
    }
}
