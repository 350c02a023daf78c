/*
 * Describes the three-column EDITAXCD table, keyed on NPI and Company together. The constructor
 * builds the column list, the index list and the header, and GetTableDefn returns the header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class EDITAXCD
    {
        public List<dbCheckShared.stHdrOO4Ocol> EDITAXCD_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EDITAXCD_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EDITAXCD_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EDITAXCD_tab;
        }

        public EDITAXCD()
        {
            // NPI and TaxonomyCode are both siType 1 with lPrec 10, giving 11 bytes each. Company,
            // at 13 to 20, sits between them after the usual two-byte gap.
            EDITAXCD_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1,szName ="NPI",siType =1,lPrec =10,lBegPos =0,lEndPos =11,lMaxLen =11},
                new dbCheckShared.stHdrOO4Ocol {siColId = 2,szName ="Company",siType =96,lPrec =6,lBegPos =13,lEndPos =20,lMaxLen =7},
                new dbCheckShared.stHdrOO4Ocol {siColId = 3,szName ="TaxonomyCode",siType =1,lPrec =10,lBegPos =22,lEndPos =33,lMaxLen =11} }
            ;

            EDITAXCD_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
                new dbCheckShared.stHdrOO4Oindex {szTableName ="EDITAXCD",siIdxId =1,szName ="EDITAXCD_PK",siPrimary =1,siUnique =1,siFldsInKey =2,lKeyLen =22,siColIdxId =new short[]{1,2} } };

            // lRecSize 35 is TaxonomyCode's end, 33, plus 2. siPrimaryIdx 0 is the position of the
            // only index.
            EDITAXCD_tab = new dbCheckShared.stHdrOO4Otbl { szTableName ="EDITAXCD",siNumCol =3,lRecSize =35,lBufSize =42,pColumn =EDITAXCD_col,siNumIdx =1,siPrimaryIdx =0,pIndex =EDITAXCD_idx };
        }
    }
}
