/*
 * Describes the four-column EDIERR table, its one index and its header, all built in the
 * constructor; GetTableDefn returns the header.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class EDIERR
    {
        public List<dbCheckShared.stHdrOO4Ocol> EDIERR_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EDIERR_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EDIERR_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EDIERR_tab;
        }

        public EDIERR()
        {
            EDIERR_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1,szName ="Type",siType =2,lPrec =5,lBegPos =0,lEndPos =8,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 2,szName ="Code",siType =96,lPrec =6,lBegPos =10,lEndPos =17,lMaxLen =7},
                new dbCheckShared.stHdrOO4Ocol {siColId = 3,szName ="Description",siType =1,lPrec =100,lBegPos =19,lEndPos =120,lMaxLen =101},
                new dbCheckShared.stHdrOO4Ocol {siColId = 4,szName ="FrenchDesc",siType =1,lPrec =100,lBegPos =122,lEndPos =223,lMaxLen =101} }
            ;

            // The only index is a two-column primary key on Type and Code. siFldsInKey is
            // therefore 2, and siColIdxId lists ids 1 and 2.
            EDIERR_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
                new dbCheckShared.stHdrOO4Oindex {szTableName ="EDIERR",siIdxId =1,szName ="EDIERR_PRIMARY",siPrimary =1,siUnique =1,siFldsInKey =2,lKeyLen =19,siColIdxId =new short[]{1,2} } };

            // With a single index, siPrimaryIdx is 0. lRecSize 225 is FrenchDesc's end, 223, plus
            // 2.
            EDIERR_tab = new dbCheckShared.stHdrOO4Otbl { szTableName ="EDIERR",siNumCol =4,lRecSize =225,lBufSize =230,pColumn =EDIERR_col,siNumIdx =1,siPrimaryIdx =0,pIndex =EDIERR_idx };
        }
    }
}
