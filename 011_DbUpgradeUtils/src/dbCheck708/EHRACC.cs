/*
 * Describes the three-column EHRACC table and its single two-column primary key on EHRTab and
 * SLevel. The constructor builds both lists before the header that references them, and
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class EHRACC
    {
        public List<dbCheckShared.stHdrOO4Ocol> EHRACC_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EHRACC_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EHRACC_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EHRACC_tab;
        }

        public EHRACC()
        {
            // All three columns are siType 2, so each spans 8 bytes, starting at 0, 10 and 20,
            // whether lPrec is 5 or 10.
            EHRACC_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1,szName ="EHRTab",siType =2,lPrec =5,lBegPos =0,lEndPos =8,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 2,szName ="SLevel",siType =2,lPrec =10,lBegPos =10,lEndPos =18,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 3,szName ="Access",siType =2,lPrec =5,lBegPos =20,lEndPos =28,lMaxLen =8} }
            ;

            EHRACC_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
                new dbCheckShared.stHdrOO4Oindex {szTableName ="EHRACC",siIdxId =1,szName ="EHRACC_PRIMARY",siPrimary =1,siUnique =1,siFldsInKey =2,lKeyLen =20,siColIdxId =new short[]{1,2} } };

            // lRecSize 30 is Access's end, 28, plus 2. siPrimaryIdx 0 is the position of the sole
            // index.
            EHRACC_tab = new dbCheckShared.stHdrOO4Otbl { szTableName ="EHRACC",siNumCol =3,lRecSize =30,lBufSize =42,pColumn =EHRACC_col,siNumIdx =1,siPrimaryIdx =0,pIndex =EHRACC_idx };
        }
    }
}
