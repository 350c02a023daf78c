/*
 * Describes the INSGROUP table as two seven-byte columns, ParentCompany and Company, with a unique
 * primary index over both. The constructor fills the lists and the table record, and GetTableDefn
 * returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class INSGROUP
    {
        public List <stHdrOO4Ocol> INSGROUP_col { get; set; }
        public List <stHdrOO4Oindex> INSGROUP_idx { get; set; }
        public stHdrOO4Otbl INSGROUP_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn() 
        {
            return INSGROUP_tab;
        }

        public INSGROUP()
        {
            INSGROUP_col = new List<stHdrOO4Ocol>() {

               new stHdrOO4Ocol() { siColId = 1, szName = "ParentCompany", siType = 96, lPrec = 6L, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
               new stHdrOO4Ocol() { siColId = 2, szName = "Company", siType = 96, lPrec = 6L, lBegPos = 9, lEndPos = 16, lMaxLen = 7}

           };

            List<stHdrOO4Oindex> _lIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 18 sums each key column's lMaxLen plus 2: (7+2)+(7+2). This also equals
            // Company's lEndPos 16 plus 2.
            _lIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "INSGROUP", siIdxId = 1, szName = "INSGROUP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen
                    = 18, siColIdxId = new short[] { 1, 2 }
            });
            INSGROUP_idx = _lIdx;
            
            // siNumCol and siNumIdx are set by hand and are not derived from the lists, so they
            // need updating whenever an entry is added.
            INSGROUP_tab = new stHdrOO4Otbl()
            {
                szTableName = "INSGROUP", siNumCol = 2, lRecSize = 18, lBufSize = 22, pColumn = INSGROUP_col, siNumIdx = 1,
                siPrimaryIdx = 0, pIndex = INSGROUP_idx
            };

        }
    }
}
