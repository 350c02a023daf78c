/*
 * Holds the LABSITH table definition: seven columns, three indexes and a header linking them, all
 * built once in the constructor. The columns repeat LABSITEM's with an extra leading LabSItH
 * column, so every offset from LabSItem onward sits 10 bytes further along. Callers reach the
 * finished header through GetTableDefn.
 */
using System;
using DbUpgradeUtils.dbCheckShared; // stHdrOO4Otbl


namespace DbUpgradeUtils.dbCheck708
{
    public class LABSITH
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> LABSITH_col { get; set; }     // List<stHdrOO4Ocol>
        public System.Collections.Generic.List<stHdrOO4Oindex> LABSITH_idx { get; set; }   // List<stHdrOO4Oindex>
        public stHdrOO4Otbl LABSITH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABSITH_tab;
        }


        public LABSITH()
        {
            // Index entries below refer to these columns by siColId. For example, LABSITH_AUDIT's
            // { 7 } is Audit and LABSITH_LABORDER's { 3 } is LabOrder, so renumbering or
            // reordering columns changes what those indexes cover. Description, at 40 to 71, is
            // the only column whose width is not 8.
            LABSITH_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "LabSItH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "LabSItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Item", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Description", siType = 96, lPrec = 30, lBegPos = 40, lEndPos = 71, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 83, lEndPos = 91, lMaxLen = 8 }
            };
            // The three entries are added in siIdxId order 1, 2, 3. The primary entry comes last,
            // and the header's siPrimaryIdx of 2 matches that zero-based position.
            LABSITH_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
            // LABSITH_AUDIT
            LABSITH_idx.Add( new stHdrOO4Oindex() { szTableName = "LABSITH",  siIdxId = 1, szName = "LABSITH_AUDIT",
                                                    siPrimary = 0, siUnique = 0, siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new Int16[] { 7 } } );
            // LABSITH_LABORDER
            LABSITH_idx.Add( new stHdrOO4Oindex() { szTableName = "LABSITH",  siIdxId = 2, szName = "LABSITH_LABORDER",
                                                    siPrimary = 0, siUnique = 0, siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new Int16[] { 3 } } );
            // LABSITH_PRIMARY
            LABSITH_idx.Add( new stHdrOO4Oindex() { szTableName = "LABSITH",  siIdxId = 3, szName = "LABSITH_PRIMARY",
                                                    siPrimary = 1, siUnique = 1, siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new Int16[] { 1 } } );
            // lRecSize 93 is Audit's end of 91 plus the 2-byte gap. siNumCol and siNumIdx restate
            // the list counts (7 and 3) as literals rather than reading them, so they fall out of
            // step if a column or index is added without updating them.
            LABSITH_tab = new stHdrOO4Otbl() { szTableName = "LABSITH", siNumCol = 7, lRecSize = 93, lBufSize = 122, pColumn = LABSITH_col,
                                               siNumIdx = 3, siPrimaryIdx = 2, pIndex = LABSITH_idx };
            return;
        }
    }
}
