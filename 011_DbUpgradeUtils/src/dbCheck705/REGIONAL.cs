/*
 * Defines the REGIONAL table in its constructor: three columns, one unique primary index on the
 * Key column, and a table descriptor built last from both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class REGIONAL
    {
        public List<stHdrOO4Ocol> REGIONAL_col { get; set; }

        public List<stHdrOO4Oindex> REGIONAL_idx { get; set; }

        public stHdrOO4Otbl REGIONAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.REGIONAL_tab;
        }

        public REGIONAL()
        {
            // Description starts at 20, two past Value's lEndPos of 18. Its lMaxLen of 256 is
            // lPrec 255 plus 1.
            this.REGIONAL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId=1, szName="Key", siType=2, lPrec=5, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol{siColId=2, szName="Value", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol{siColId=3, szName="Description", siType=1, lPrec=255, lBegPos=20, lEndPos=276, lMaxLen=256}
            };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex stHdrOO4Oindex = new stHdrOO4Oindex();
            stHdrOO4Oindex.szTableName = "REGIONAL";
            stHdrOO4Oindex.siIdxId = 1;
            stHdrOO4Oindex.szName = "REGIONAL_PRIMARY";
            int primaryFlag = 1;
            stHdrOO4Oindex.siPrimary = (short) primaryFlag;
            stHdrOO4Oindex.siUnique = (short) primaryFlag;
            stHdrOO4Oindex.siFldsInKey = 1;
            stHdrOO4Oindex.lKeyLen = 10L;
            stHdrOO4Oindex.siColIdxId = new short[1] { 1 };
            list.Add(stHdrOO4Oindex);
            this.REGIONAL_idx = list;
            // lRecSize 278 is Description's lEndPos of 276 plus 2. siNumCol 3 and siNumIdx 1
            // repeat the list sizes and must stay in step with them.
            this.REGIONAL_tab = new stHdrOO4Otbl() { szTableName = "REGIONAL", siNumCol = 3, lRecSize = 278L, lBufSize = 286L, pColumn = this.REGIONAL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.REGIONAL_idx };
        }
    }
}
