/*
 * Holds the fixed layout of the EF_CONDITIONGROUP table: six columns, an audit index and a
 * primary-key index, gathered into one table record that GetTableDefn returns. Everything is set
 * up once in the constructor. The counts in the table record are literals that have to be kept in
 * step with the lists by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_CONDITIONGROUP
    {
        public List<stHdrOO4Ocol> EF_CONDITIONGROUP_col { get; set; }
        public List<stHdrOO4Oindex> EF_CONDITIONGROUP_idx { get; set; }
        public stHdrOO4Otbl EF_CONDITIONGROUP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){return this.EF_CONDITIONGROUP_tab;}
        
        public EF_CONDITIONGROUP()
        {
            // Columns with siType 1 or 96 reserve lPrec + 1 bytes, so lPrec 1000 gives lMaxLen
            // 1001. Every siType 2 column here takes 8 bytes, whatever its lPrec.
            this.EF_CONDITIONGROUP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001},
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001},
                new stHdrOO4Ocol { siColId = 4, szName = "ConditionFormula", siType = 1, lPrec = 1000, lBegPos = 2041, lEndPos = 3042, lMaxLen = 1001},
                new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 3044, lEndPos = 3052, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3054, lEndPos = 3062, lMaxLen = 8}            };
            List<stHdrOO4Oindex> idxList= new List<stHdrOO4Oindex>();
            this.EF_CONDITIONGROUP_idx=idxList;
            this.EF_CONDITIONGROUP_idx.Add(new stHdrOO4Oindex { szTableName = "EF_CONDITIONGROUP", siIdxId = 1, szName = "EF_CONDITIONGROUP_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{6}});
            // A key on the 33-byte Id column has lKeyLen 35, two bytes more than the column. The
            // Audit key above uses 10, which matches that column's lPrec.
            this.EF_CONDITIONGROUP_idx.Add(new stHdrOO4Oindex { szTableName = "EF_CONDITIONGROUP", siIdxId = 2, szName = "EF_CONDITIONGROUP_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
            // siNumCol 6 and siNumIdx 2 match the list counts, and lRecSize is 3062 + 2.
            this.EF_CONDITIONGROUP_tab = new stHdrOO4Otbl { szTableName = "EF_CONDITIONGROUP", 
            siNumCol = 6, 
            lRecSize = 3064, 
            lBufSize = 3082, 
            pColumn = this.EF_CONDITIONGROUP_col, 
            siNumIdx = 2, 
            siPrimaryIdx = 1, 
            pIndex = this.EF_CONDITIONGROUP_idx};
        }
    }

}
