/*
 * Describes the DRUGDFRQ table. It holds four column descriptors, a unique primary index over the
 * first three columns, and a header built from both, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class DRUGDFRQ
    {
        public List<stHdrOO4Ocol> DRUGDFRQ_col { get; set; }
        public List<stHdrOO4Oindex> DRUGDFRQ_idx { get; set; }
        public stHdrOO4Otbl DRUGDFRQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DRUGDFRQ_tab;
        }
        public DRUGDFRQ()
        {
            // Dose uses siType 1 with lMaxLen 26 = lPrec 25 + 1, running from 13 to 39.
            this.DRUGDFRQ_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 }, new stHdrOO4Ocol() { siColId = 2, szName = "Dose", siType = 1, lPrec = 25, lBegPos = 13, lEndPos = 39, lMaxLen = 26 }, new stHdrOO4Ocol() { siColId = 3, szName = "DrugFrq", siType = 2, lPrec = 10, lBegPos = 41, lEndPos = 49, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 4, szName = "Default", siType = 2, lPrec = 5, lBegPos = 51, lEndPos = 59, lMaxLen = 8 } };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> lst = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The key spans Drug, Dose and DrugFrq and leaves Default out, so lKeyLen is (11 + 2)
            // + (26 + 2) + (8 + 2) = 51.
            lst.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "DRUGDFRQ", siIdxId = 1, szName = "DRUGDFRQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 51, siColIdxId = new short[3] { 1, 2, 3 } }); ;
            this.DRUGDFRQ_idx = lst;
            // This is built after both lists because it reads them. lRecSize 61 is the end of
            // Default, 59, plus 2.
            this.DRUGDFRQ_tab = new stHdrOO4Otbl() { szTableName = "DRUGDFRQ", siNumCol = 4, lRecSize = 61, lBufSize = 74, pColumn = DRUGDFRQ_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DRUGDFRQ_idx };
        }
    }
}
