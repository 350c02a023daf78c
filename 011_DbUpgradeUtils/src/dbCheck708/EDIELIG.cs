/*
 * Describes the EDIELIG table in memory: eight column descriptors with byte ranges, three index
 * descriptors, and a header referencing both lists. All of these are built in the constructor, and
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class EDIELIG
    {
        public List<dbCheckShared.stHdrOO4Ocol> EDIELIG_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EDIELIG_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EDIELIG_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EDIELIG_tab;
        }

        public EDIELIG()
        {
            // Uses the same two-byte-gap layout, with each column beginning 2 past the previous
            // column's end. CONTENT, siType 112, is the one column whose lMaxLen of 484 does not
            // follow from its lPrec of 1; it spans 40 to 524, so FileExtension starts at 526.
            EDIELIG_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1,szName ="EDIElig",siType =2,lPrec =10,lBegPos =0,lEndPos =8,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 2,szName ="Patient",siType =2,lPrec =10,lBegPos =10,lEndPos =18,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 3,szName ="PolIns",siType =2,lPrec =10,lBegPos =20,lEndPos =28,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 4,szName ="ContentType",siType =2,lPrec =5,lBegPos =30,lEndPos =38,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 5,szName ="CONTENT",siType =112,lPrec =1,lBegPos =40,lEndPos =524,lMaxLen =484},
                new dbCheckShared.stHdrOO4Ocol {siColId = 6,szName ="FileExtension",siType =1,lPrec =32,lBegPos =526,lEndPos =559,lMaxLen =33},
                new dbCheckShared.stHdrOO4Ocol {siColId = 7,szName ="Audit",siType =2,lPrec =10,lBegPos =561,lEndPos =569,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 8,szName ="Result",siType =2,lPrec =5,lBegPos =571,lEndPos =579,lMaxLen =8} }
            ;

            // The third entry is unique but lists no key columns: siFldsInKey and lKeyLen are 0,
            // and siColIdxId is empty.
            EDIELIG_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
                new dbCheckShared.stHdrOO4Oindex {szTableName ="EDIELIG",siIdxId =1,szName ="EDIELIG_PATIENT",siPrimary =0,siUnique =0,siFldsInKey =1,lKeyLen =10,siColIdxId =new short[]{2} },
                new dbCheckShared.stHdrOO4Oindex {szTableName ="EDIELIG",siIdxId =2,szName ="EDIELIG_PRIMARY",siPrimary =1,siUnique =1,siFldsInKey =1,lKeyLen =10,siColIdxId =new short[]{1} },
                new dbCheckShared.stHdrOO4Oindex {szTableName ="EDIELIG",siIdxId =3,szName ="SYS_IL0000035110C00005$$",siPrimary =0,siUnique =1,siFldsInKey =0,lKeyLen =0,siColIdxId =new short[]{} } };

            // siPrimaryIdx 1 is the zero-based list position of EDIELIG_PRIMARY, whose siIdxId is
            // 2. lRecSize 581 is Result's end, 579, plus 2.
            EDIELIG_tab = new dbCheckShared.stHdrOO4Otbl { szTableName ="EDIELIG",siNumCol =8,lRecSize =581,lBufSize =618,pColumn =EDIELIG_col,siNumIdx =3,siPrimaryIdx =1,pIndex =EDIELIG_idx };
        }
    }
}
