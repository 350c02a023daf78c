/*
 * Builds an in-memory description of the FITEMADD table: thirteen column layouts, two index
 * definitions and a table header that ties them together. The constructor fills the column list
 * first, then the index list, then the header. The header holds the same two list objects rather
 * than copies. Index entries refer to columns by their siColId values. GetTableDefn only hands
 * back the header built by the constructor, so a caller just constructs the object and calls it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class FITEMADD
    {
        /// <summary>
        /// Column layouts in record order. Each entry's lBegPos is the previous entry's lEndPos
        /// plus two.
        /// </summary>
        public List<stHdrOO4Ocol> FITEMADD_col { get; set; }
        /// <summary>
        /// Assigned from the constructor's local list of the same name. The header's pIndex refers
        /// to that same list object.
        /// </summary>
        public List<stHdrOO4Oindex> FITEMADD_idx { get; set; }
        /// <summary>
        /// Header returned by GetTableDefn. Its siNumCol and siNumIdx are literals set to match the
        /// lengths of the two lists it points at.
        /// </summary>
        public stHdrOO4Otbl FITEMADD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // The property has a public setter, so this returns whatever was last assigned to it,
            // which is the constructor's header unless someone replaced it.
            return FITEMADD_tab; ;
        }
        public FITEMADD()
        {
            FITEMADD_col = new List<stHdrOO4Ocol>() {
                   new stHdrOO4Ocol() {
                        // Type 2 columns take 8 bytes whatever their lPrec, and lEndPos = lBegPos
                        // + lMaxLen. For example, FItemAdd spans 0..8, so FItem starts at 10. Type
                        // 1 and 96 text columns take lPrec + 1 bytes, so Answer, with lPrec 50,
                        // spans 20..71.
                        siColId = 1,
                        szName = "FItemAdd",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 2,
                        szName = "FItem",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 3,
                        szName = "Answer",
                        siType = 1,
                        lPrec = 50,
                        lBegPos = 20,
                        lEndPos = 71,
                        lMaxLen = 51 }
                   ,new stHdrOO4Ocol() {
                        siColId = 4,
                        szName = "Color",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 73,
                        lEndPos = 81,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 5,
                        szName = "AddAlert",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 83,
                        lEndPos = 91,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 6,
                        szName = "Alert",
                        siType = 96,
                        lPrec = 7,
                        lBegPos = 93,
                        lEndPos = 101,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 7,
                        szName = "AddPtNeed",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 103,
                        lEndPos = 111,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 8,
                        szName = "NeedCode",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 113,
                        lEndPos = 120,
                        lMaxLen = 7 }
                   ,new stHdrOO4Ocol() {
                        siColId = 9,
                        szName = "NumFlag",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 122,
                        lEndPos = 130,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 10,
                        szName = "NumValue1",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 132,
                        lEndPos = 140,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 11,
                        szName = "NumValue2",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 142,
                        lEndPos = 150,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 12,
                        szName = "AlertType",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 152,
                        lEndPos = 160,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 13,
                        szName = "MedAlert",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 162,
                        lEndPos = 170,
                        lMaxLen = 8 }
             };
            // This local shadows the FITEMADD_idx property. The list built here reaches the
            // property only through the this-qualified assignment further down.
            List<stHdrOO4Oindex> FITEMADD_idx = new List<stHdrOO4Oindex>();
            // Non-unique lookup index on column id 2 (FItem). siFldsInKey 1 matches the one entry
            // in siColIdxId.
            FITEMADD_idx.Add(new stHdrOO4Oindex { szTableName = "FITEMADD", siIdxId = 1, szName = "FITEMADD_FITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // Primary, unique index on column id 1 (FItemAdd). It is the second list entry, which
            // is why the header's siPrimaryIdx is the zero-based position 1.
            FITEMADD_idx.Add(new stHdrOO4Oindex { szTableName = "FITEMADD", siIdxId = 2, szName = "FITEMADD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Without this line the property would stay null, while the header's pIndex would
            // still hold the list.
            this.FITEMADD_idx = FITEMADD_idx;
            // lRecSize 172 is MedAlert's lEndPos 170 plus the usual two-byte gap. lBufSize 226 is
            // a stored figure and is not computed from the columns here.
            FITEMADD_tab = new stHdrOO4Otbl()
            {
                szTableName = "FITEMADD",
                siNumCol = 13,
                lRecSize = 172,
                lBufSize = 226,
                pColumn = FITEMADD_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = FITEMADD_idx
            };
        }
    }
}
