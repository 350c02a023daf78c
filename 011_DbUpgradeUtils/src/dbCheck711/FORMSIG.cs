/*
 * Builds the FORMSIG table definition. The constructor lays out seven columns, adds one primary
 * index and wraps both lists in a header. GetTableDefn returns that header. The column offsets
 * follow each column's real length.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class FORMSIG
    {
        public List<stHdrOO4Ocol> FORMSIG_col { get; set; }
        public List<stHdrOO4Oindex> FORMSIG_idx { get; set; }
        public stHdrOO4Otbl FORMSIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FORMSIG_tab; ;
        }
        public FORMSIG()
        {
            FORMSIG_col = new List<stHdrOO4Ocol>() {
                   new stHdrOO4Ocol() {
                        // FormCode is a 7-byte text field at 10..17, so FItem starts at 19 instead
                        // of 20. Signee (lPrec 30) takes 31 bytes at 39..70, and the remaining
                        // type 2 fields take 8 bytes each.
                        siColId = 1,
                        szName = "FormSig",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 2,
                        szName = "FormCode",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 10,
                        lEndPos = 17,
                        lMaxLen = 7 }
                   ,new stHdrOO4Ocol() {
                        siColId = 3,
                        szName = "FItem",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 19,
                        lEndPos = 27,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 4,
                        szName = "Order",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 29,
                        lEndPos = 37,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 5,
                        szName = "Signee",
                        siType = 1,
                        lPrec = 30,
                        lBegPos = 39,
                        lEndPos = 70,
                        lMaxLen = 31 }
                   ,new stHdrOO4Ocol() {
                        siColId = 6,
                        szName = "Required",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 72,
                        lEndPos = 80,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 7,
                        szName = "NameRequired",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 82,
                        lEndPos = 90,
                        lMaxLen = 8 }
             };
            // Shadows the FORMSIG_idx property. Without the this-qualified assignment below, the
            // property would stay null.
            List<stHdrOO4Oindex> FORMSIG_idx = new List<stHdrOO4Oindex>();
            // The only index is primary and unique on FormSig (column id 1). Its lKeyLen of 10
            // equals that column's lPrec.
            FORMSIG_idx.Add(new stHdrOO4Oindex { szTableName = "FORMSIG", siIdxId = 1, szName = "FORMSIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.FORMSIG_idx = FORMSIG_idx;
            // lRecSize 92 is NameRequired's lEndPos 90 plus 2. siNumIdx 1 and siPrimaryIdx 0 match
            // the one-entry index list.
            FORMSIG_tab = new stHdrOO4Otbl()
            {
                szTableName = "FORMSIG",
                siNumCol = 7,
                lRecSize = 92,
                lBufSize = 114,
                pColumn = FORMSIG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FORMSIG_idx
            };
        }
    }
}
