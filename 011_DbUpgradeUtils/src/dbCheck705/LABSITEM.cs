/*
 * Sets out a six-column table and its two indexes as constant data. The constructor builds them in
 * the order columns, indexes, table record, and GetTableDefn returns the record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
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
            // For the 0x60 Description column, lMaxLen is lPrec plus 1 (30 + 1 = 31), unlike the
            // 0x2 columns, whose lMaxLen stays 8 whatever lPrec is. Its 31-byte slot pushes
            // Deleted to 63 and Audit to 73, off the multiples of ten that the earlier slots use.
            LABSITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "LabSItem",
                    siType = 0x2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "LabOrder",
                    siType = 0x2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Item",
                    siType = 0x2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 0x60,
                    lPrec = 30,
                    lBegPos = 30,
                    lEndPos = 61,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Deleted",
                    siType = 0x2,
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 0x2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            // A two-column non-unique key over LabOrder and Item, siColIds 2 and 3. lKeyLen sums
            // each column's lMaxLen plus the gap: (8 + 2) + (8 + 2) = 20.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "LABSITEM",
                siIdxId = 1,
                szName = "LABSITEM_LABORDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2 , 3 }
            });

            // The primary key is second in the list, so the table record's siPrimaryIdx is 1.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "LABSITEM",
                siIdxId = 2,
                szName = "LABSITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            LABSITEM_idx = idx;

            // lRecSize 83 is Audit's lEndPos 81 plus 2. siNumCol 6 and siNumIdx 2 must stay equal
            // to the list counts, because nothing here derives them.
            LABSITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "LABSITEM",
                siNumCol = 6,
                lRecSize = 83,
                lBufSize = 106,
                pColumn = LABSITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABSITEM_idx
            };
        }
    }
}
