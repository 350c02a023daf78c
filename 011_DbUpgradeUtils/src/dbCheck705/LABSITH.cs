/*
 * Defines a seven-column table with three indexes as fixed data: columns first, then indexes, then
 * a table record referring to both lists, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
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
            // The first four slots are eight bytes long, at 0, 10, 20 and 30. Description (type
            // 0x60, lPrec 30) takes lMaxLen 31 over 40–71, so Deleted starts at 73 and Audit at
            // 83, each after a two-byte gap.
            LABSITH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "LabSItH",
                    siType = 0x2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "LabSItem",
                    siType = 0x2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "LabOrder",
                    siType = 0x2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Item",
                    siType = 0x2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Description",
                    siType = 0x60,
                    lPrec = 30,
                    lBegPos = 40,
                    lEndPos = 71,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 0x2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 0x2, lPrec = 10, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            // Keys on siColId 7, which is Audit, the last column; siColIdxId values are column
            // ids, not zero-based positions.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "LABSITH",
                siIdxId = 1,
                szName = "LABSITH_AUDIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 7 }
            });

            // Keys on LabOrder, which is siColId 3 here rather than 2, because LabSItem sits in
            // column 2 of this layout.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "LABSITH",
                siIdxId = 2,
                szName = "LABSITH_LABORDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3 }
            });

            // The primary key is third in the list and its siIdxId is 3, but the table record
            // refers to it by zero-based position 2 instead.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "LABSITH",
                siIdxId = 3,
                szName = "LABSITH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // The table record below reads this property, so it has to be assigned before the
            // record is built; otherwise pIndex would get null.
            LABSITH_idx = idx;

            // lRecSize 93 is Audit's lEndPos 91 plus 2. siNumCol 7 and siNumIdx 3 are written out,
            // not counted from the lists, so they have to change with any added column or index.
            LABSITH_tab = new stHdrOO4Otbl
            {
                szTableName = "LABSITH",
                siNumCol = 7,
                lRecSize = 93,
                lBufSize = 122,
                pColumn = LABSITH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABSITH_idx
            };
        }
    }
}
