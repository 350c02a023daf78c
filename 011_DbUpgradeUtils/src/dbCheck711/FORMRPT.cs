/*
 * Describes the FORMRPT table: seven columns, one primary index and a header, all built in the
 * constructor. GetTableDefn returns the header. Column offsets run back to back with a two-byte
 * gap. The index names its key column by siColId, and the header shares both lists by reference.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class FORMRPT
    {
        public List<stHdrOO4Ocol> FORMRPT_col { get; set; }
        public List<stHdrOO4Oindex> FORMRPT_idx { get; set; }
        public stHdrOO4Otbl FORMRPT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FORMRPT_tab; ;
        }
        public FORMRPT()
        {
            FORMRPT_col = new List<stHdrOO4Ocol>() {
                   new stHdrOO4Ocol() {
                        // Columns sit two bytes apart. For example, ReportName (lPrec 50) takes 51
                        // bytes at 20..71, and FilePath (lPrec 255) takes 256 bytes at 73..329.
                        // CONTENT has siType 113 with lPrec 1 but lMaxLen 484, so it spans
                        // 331..815 and does not follow the lPrec + 1 sizing of the text columns.
                        siColId = 1,
                        szName = "FormRpt",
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
                        szName = "ReportName",
                        siType = 1,
                        lPrec = 50,
                        lBegPos = 20,
                        lEndPos = 71,
                        lMaxLen = 51 }
                   ,new stHdrOO4Ocol() {
                        siColId = 4,
                        szName = "FilePath",
                        siType = 1,
                        lPrec = 255,
                        lBegPos = 73,
                        lEndPos = 329,
                        lMaxLen = 256 }
                   ,new stHdrOO4Ocol() {
                        siColId = 5,
                        szName = "CONTENT",
                        siType = 113,
                        lPrec = 1,
                        lBegPos = 331,
                        lEndPos = 815,
                        lMaxLen = 484 }
                   ,new stHdrOO4Ocol() {
                        siColId = 6,
                        szName = "BeforeProcedure",
                        siType = 1,
                        lPrec = 50,
                        lBegPos = 817,
                        lEndPos = 868,
                        lMaxLen = 51 }
                   ,new stHdrOO4Ocol() {
                        siColId = 7,
                        szName = "AfterProcedure",
                        siType = 1,
                        lPrec = 50,
                        lBegPos = 870,
                        lEndPos = 921,
                        lMaxLen = 51 }
             };
            // Local list shadowing the property. It is published by the this-qualified assignment
            // below.
            List<stHdrOO4Oindex> FORMRPT_idx = new List<stHdrOO4Oindex>();
            // Single primary, unique index on FormRpt (column id 1). There is no secondary index
            // on FItem here.
            FORMRPT_idx.Add(new stHdrOO4Oindex { szTableName = "FORMRPT", siIdxId = 1, szName = "FORMRPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.FORMRPT_idx = FORMRPT_idx;
            // lRecSize 923 is AfterProcedure's lEndPos 921 plus 2. siPrimaryIdx 0 picks the only
            // index in the list.
            FORMRPT_tab = new stHdrOO4Otbl()
            {
                szTableName = "FORMRPT",
                siNumCol = 7,
                lRecSize = 923,
                lBufSize = 942,
                pColumn = FORMRPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FORMRPT_idx
            };
        }
    }
}
