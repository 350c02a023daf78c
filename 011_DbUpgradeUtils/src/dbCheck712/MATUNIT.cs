/*
 * Builds an in-memory description of the MATUNIT table. It holds a column list with each field's
 * offsets in a fixed-length record, an index list that refers to key columns by siColId, and a
 * header with counts and sizes that points at both lists. The constructor fills all three, and
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using global::DbUpgradeUtils.dbCheckShared;

    public class MATUNIT
    {
        public List<stHdrOO4Ocol> MATUNIT_col { get; set; }
        public List<stHdrOO4Oindex> MATUNIT_idx { get; set; }
        public stHdrOO4Otbl MATUNIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return this.MATUNIT_tab; }
        public MATUNIT()
        {
            this.MATUNIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // The only column spans offsets 0 to 11, so lMaxLen is 11, and lRecSize 13 is
                    // that end plus 2.
                    siColId =  1, szName = "UnitDesc", siType=  96, lPrec =  10, lBegPos =  0, lEndPos =  11, lMaxLen =  11
                }
            };

            this.MATUNIT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 13 is UnitDesc's lMaxLen of 11 plus 2.
                    szTableName =  "MATUNIT",
                     siIdxId= 1,
                     szName="MATUNIT_PRIMARY",
                     siPrimary=1,
                     siUnique= 1 ,
                    siFldsInKey=1,
                    lKeyLen=13,
                    siColIdxId=new short[]{1}
                }
            };

            this.MATUNIT_tab = new stHdrOO4Otbl
            {
                szTableName = "MATUNIT",
                siNumCol = 1,
                lRecSize =  13,
                lBufSize =  14 ,
                pColumn = MATUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MATUNIT_idx
            };
        }
    }
}
