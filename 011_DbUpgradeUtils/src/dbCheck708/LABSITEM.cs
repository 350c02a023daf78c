/*
 * Defines the LABSITEM table layout in code: six columns, a two-column non-unique index and a
 * single-column primary index, all gathered into the header returned by GetTableDefn. The numeric
 * columns use type code 2 with 8 bytes each. Description uses type code 96 and 31 bytes, so the
 * offsets after it are no longer multiples of 10.
 */
using System;
using DbUpgradeUtils.dbCheckShared; // stHdrOO4Otbl


namespace DbUpgradeUtils.dbCheck708
{
    public class LABSITEM
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> LABSITEM_col { get; set; }     // List<stHdrOO4Ocol>
        public System.Collections.Generic.List<stHdrOO4Oindex> LABSITEM_idx { get; set; }   // List<stHdrOO4Oindex>
        public stHdrOO4Otbl LABSITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABSITEM_tab;
        }


        public LABSITEM()
        {
            // Tracing the offsets: Item ends at 28, and Description starts at 30 and ends at 30 +
            // 31 = 61. Deleted therefore starts at 63, and Audit ends at 81, which gives lRecSize
            // 83.
            LABSITEM_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "LabSItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 }
            };
            // siColIdxId refers to columns by siColId, so { 2, 3 } names LabOrder and then Item.
            // The entry's lKeyLen of 20 is two 10-byte slots, and siFldsInKey matches the length
            // of the array.
            LABSITEM_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
            // LABSITEM_LABORDER
            LABSITEM_idx.Add( new stHdrOO4Oindex() { szTableName = "LABSITEM",  siIdxId = 1, szName = "LABSITEM_LABORDER",
                                                     siPrimary = 0, siUnique = 0, siFldsInKey = 2,  lKeyLen = 20, siColIdxId = new Int16[] { 2, 3 } } );
            // LABSITEM_PRIMARY
            LABSITEM_idx.Add( new stHdrOO4Oindex() { szTableName = "LABSITEM",  siIdxId = 2, szName = "LABSITEM_PRIMARY",
                                                     siPrimary = 1, siUnique = 1, siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new Int16[] { 1 } } );
            // siPrimaryIdx 1 matches LABSITEM_PRIMARY being the second entry added above. siNumCol
            // 6 and siNumIdx 2 restate the list counts as literals.
            LABSITEM_tab = new stHdrOO4Otbl() { szTableName = "LABSITEM", siNumCol = 6, lRecSize = 83, lBufSize = 106, pColumn = LABSITEM_col,
                                                siNumIdx = 2, siPrimaryIdx = 1, pIndex = LABSITEM_idx };
            return;
        }
    }
}
