/*
 * Defines the REQFLD table in its constructor: three columns, a unique primary index on ReqFld,
 * and a table descriptor built after both lists. GetTableDefn returns that descriptor unchanged.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class REQFLD
    {
        public List<stHdrOO4Ocol> REQFLD_col { get; set; }

        public List<stHdrOO4Oindex> REQFLD_idx { get; set; }

        public stHdrOO4Otbl REQFLD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.REQFLD_tab;
        }

        public REQFLD()
        {
            // Description starts at 10, after ReqFld ends at 8, and its lMaxLen of 51 is lPrec 50
            // plus 1. Type starts at 63, two past Description's lEndPos of 61.
            this.REQFLD_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId=1, szName="ReqFld", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol{siColId=2, szName="Description", siType=1, lPrec=50, lBegPos=10, lEndPos=61, lMaxLen=51},
                new stHdrOO4Ocol{siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=63, lEndPos=71, lMaxLen=8}
            };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex stHdrOO4Oindex = new stHdrOO4Oindex();
            stHdrOO4Oindex.szTableName = "REQFLD";
            stHdrOO4Oindex.siIdxId = 1;
            stHdrOO4Oindex.szName = "REQFLD_PRIMARY";
            int primaryFlag = 1;
            stHdrOO4Oindex.siPrimary = (short) primaryFlag;
            stHdrOO4Oindex.siUnique = (short) primaryFlag;
            stHdrOO4Oindex.siFldsInKey = 1;
            // The key length of 10 is ReqFld's lMaxLen of 8 plus the two-position gap between
            // columns.
            stHdrOO4Oindex.lKeyLen = 10L;
            stHdrOO4Oindex.siColIdxId = new short[1] { 1 };
            list.Add(stHdrOO4Oindex);
            this.REQFLD_idx = list;
            // lRecSize 73 is Type's lEndPos of 71 plus 2. siNumCol 3 and siNumIdx 1 must stay in
            // step with the lists.
            this.REQFLD_tab = new stHdrOO4Otbl() { szTableName = "REQFLD", siNumCol = 3, lRecSize = 73L, lBufSize = 82L, pColumn = this.REQFLD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.REQFLD_idx };
        }
    }
}
