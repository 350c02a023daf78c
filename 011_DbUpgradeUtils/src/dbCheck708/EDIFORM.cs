/*
 * Describes the EDIFORM table: twelve column descriptors, three indexes, and a header that holds
 * both lists, all built once in the constructor. GetTableDefn returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class EDIFORM
    {
        public List<dbCheckShared.stHdrOO4Ocol> EDIFORM_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EDIFORM_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EDIFORM_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EDIFORM_tab;
        }

        public EDIFORM()
        {
            // Byte ranges run on with a two-byte gap. The 484-byte CONTENT column, spanning 59 to
            // 543, pushes every later column past it, so ErrorType starts at 545. siType 96
            // columns such as FormStatus take lPrec plus 1 bytes, which is 2 here.
            EDIFORM_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1,szName ="EDIForm",siType =2,lPrec =10,lBegPos =0,lEndPos =8,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 2,szName ="FormType",siType =2,lPrec =5,lBegPos =10,lEndPos =18,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 3,szName ="FormTrxCode",siType =96,lPrec =2,lBegPos =20,lEndPos =23,lMaxLen =3},
                new dbCheckShared.stHdrOO4Ocol {siColId = 4,szName ="FormStatus",siType =96,lPrec =1,lBegPos =25,lEndPos =27,lMaxLen =2},
                new dbCheckShared.stHdrOO4Ocol {siColId = 5,szName ="InsCoTrxId",siType =2,lPrec =10,lBegPos =29,lEndPos =37,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 6,szName ="Claim",siType =2,lPrec =10,lBegPos =39,lEndPos =47,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 7,szName ="SendAudit",siType =2,lPrec =10,lBegPos =49,lEndPos =57,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 8,szName ="CONTENT",siType =112,lPrec =1,lBegPos =59,lEndPos =543,lMaxLen =484},
                new dbCheckShared.stHdrOO4Ocol {siColId = 9,szName ="ErrorType",siType =2,lPrec =5,lBegPos =545,lEndPos =553,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 10,szName ="ErrorCode",siType =96,lPrec =6,lBegPos =555,lEndPos =562,lMaxLen =7},
                new dbCheckShared.stHdrOO4Ocol {siColId = 11,szName ="Network",siType =96,lPrec =6,lBegPos =564,lEndPos =571,lMaxLen =7},
                new dbCheckShared.stHdrOO4Ocol {siColId = 12,szName ="OrigClaim",siType =1,lPrec =15,lBegPos =573,lEndPos =589,lMaxLen =16} }
            ;

            // EDIFORM_CLAIMKEY keys on column 6, Claim, and is neither primary nor unique. The
            // third entry is unique but has no key columns: siFldsInKey is 0 and siColIdxId is
            // empty.
            EDIFORM_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
                new dbCheckShared.stHdrOO4Oindex {szTableName ="EDIFORM",siIdxId =1,szName ="EDIFORM_CLAIMKEY",siPrimary =0,siUnique =0,siFldsInKey =1,lKeyLen =10,siColIdxId =new short[]{6} },
                new dbCheckShared.stHdrOO4Oindex {szTableName ="EDIFORM",siIdxId =2,szName ="EDIFORM_PRIMARY",siPrimary =1,siUnique =1,siFldsInKey =1,lKeyLen =10,siColIdxId =new short[]{1} },
                new dbCheckShared.stHdrOO4Oindex {szTableName ="EDIFORM",siIdxId =3,szName ="SYS_IL0000035058C00008$$",siPrimary =0,siUnique =1,siFldsInKey =0,lKeyLen =0,siColIdxId =new short[]{} } };

            // siPrimaryIdx 1 points at EDIFORM_PRIMARY by its zero-based position, not by its
            // siIdxId of 2. lRecSize 591 is OrigClaim's end, 589, plus 2.
            EDIFORM_tab = new dbCheckShared.stHdrOO4Otbl { szTableName ="EDIFORM",siNumCol =12,lRecSize =591,lBufSize =630,pColumn =EDIFORM_col,siNumIdx =3,siPrimaryIdx =1,pIndex =EDIFORM_idx };
        }
    }
}
