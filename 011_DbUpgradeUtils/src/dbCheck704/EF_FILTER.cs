/*
 * Gives the EF_FILTER table's stored layout: six columns, including a FormId reference and two
 * 1001-byte filter values, plus audit, form and primary-key indexes. All three parts are built in
 * the constructor and bundled into the table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_FILTER
    {
        public List<stHdrOO4Ocol> EF_FILTER_col { get; set; }
        public List<stHdrOO4Oindex> EF_FILTER_idx { get; set; }
        public stHdrOO4Otbl EF_FILTER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){return this.EF_FILTER_tab;}
        
        public EF_FILTER()
        {
            // FilterType is a siType 2 column, so it takes 8 bytes, from 70 to 78, and
            // FilterValue1 starts at 80.
            this.EF_FILTER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new stHdrOO4Ocol { siColId = 2, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33},
                new stHdrOO4Ocol { siColId = 3, szName = "FilterType", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 4, szName = "FilterValue1", siType = 1, lPrec = 1000, lBegPos = 80, lEndPos = 1081, lMaxLen = 1001},
                new stHdrOO4Ocol { siColId = 5, szName = "FilterValue2", siType = 1, lPrec = 1000, lBegPos = 1083, lEndPos = 2084, lMaxLen = 1001},
                new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 2086, lEndPos = 2094, lMaxLen = 8}            };
            // The local list and the property are one instance, so the Add calls below fill the
            // property.
            List<stHdrOO4Oindex> idxList= new List<stHdrOO4Oindex>();
            this.EF_FILTER_idx=idxList;
            this.EF_FILTER_idx.Add(new stHdrOO4Oindex { szTableName = "EF_FILTER", siIdxId = 1, szName = "EF_FILTER_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{6}});
            // FORMKEY keys on siColId 2, FormId, with lKeyLen 35 like the other keys on 33-byte
            // columns.
            this.EF_FILTER_idx.Add(new stHdrOO4Oindex { szTableName = "EF_FILTER", siIdxId = 2, szName = "EF_FILTER_FORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{2}});
            this.EF_FILTER_idx.Add(new stHdrOO4Oindex { szTableName = "EF_FILTER", siIdxId = 3, szName = "EF_FILTER_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
            // The PK is the third entry added, so siPrimaryIdx is 2. lRecSize 2096 is Audit's
            // lEndPos 2094 plus 2.
            this.EF_FILTER_tab = new stHdrOO4Otbl { szTableName = "EF_FILTER", 
            siNumCol = 6, 
            lRecSize = 2096, 
            lBufSize = 2114, 
            pColumn = this.EF_FILTER_col, 
            siNumIdx = 3, 
            siPrimaryIdx = 2, 
            pIndex = this.EF_FILTER_idx};
        }
    }

}
