/*
 * Builds the EDITAXCD table definition: three columns, one composite primary index and a header
 * that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713
{
    public class EDITAXCD
    {
        public List<stHdrOO4Ocol> EDITAXCD_col { get; set; }
        public List<stHdrOO4Oindex> EDITAXCD_idx { get; set; }
        public stHdrOO4Otbl EDITAXCD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EDITAXCD_tab;
        }

        public EDITAXCD()
        {

            // NPI and TaxonomyCode are siType 1 with lPrec 10, so each spans 11 bytes. Company
            // ends at 20 and TaxonomyCode starts at 22, and TaxonomyCode's end of 33 plus two
            // gives lRecSize 35.
            EDITAXCD_col = new List<stHdrOO4Ocol>()
                                        {
                new stHdrOO4Ocol() { siColId = 1, szName="NPI", siType=1, lPrec=10, lBegPos=0, lEndPos=11, lMaxLen=11},
                new stHdrOO4Ocol() { siColId = 2, szName="Company", siType=96, lPrec=6, lBegPos=13, lEndPos=20, lMaxLen=7},
                new stHdrOO4Ocol() { siColId = 3, szName="TaxonomyCode", siType=1, lPrec=10, lBegPos=22, lEndPos=33, lMaxLen=11},
            };
            // The primary key is the pair NPI then Company (siColId 1, 2), so uniqueness applies
            // to the combination. TaxonomyCode is in no index.
            EDITAXCD_idx = new List<stHdrOO4Oindex>()
                                        {
                new stHdrOO4Oindex() { szTableName="EDITAXCD",siIdxId = 1, szName="EDITAXCD_PK", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=22, siColIdxId = new short[] { 1, 2 } },
            };

            EDITAXCD_tab = new stHdrOO4Otbl()
            {
                szTableName = "EDITAXCD",
                siNumCol = 3,
                lRecSize = 35,
                lBufSize = 42,
                pColumn = EDITAXCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EDITAXCD_idx
            };
        }
    }
}
