/*
 * Describes the COMMENTH table: thirteen column descriptors, two indexes and a header that
 * references both, all built in the constructor and returned unchanged by GetTableDefn. After the
 * leading CommentH column, its columns repeat COMMENT2's names, types and lengths. Each is shifted
 * ten bytes further in, because CommentH takes 8 bytes plus the 2-byte gap.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class COMMENTH
    {
         public List<stHdrOO4Ocol> COMMENTH_col { get; set; }
         public List<stHdrOO4Oindex> COMMENTH_idx { get; set; }
         public stHdrOO4Otbl COMMENTH_tab { get; set; }
 
         public stHdrOO4Otbl GetTableDefn()
         {
             return COMMENTH_tab;
         }

         public COMMENTH()
         {
             // Any change to one lMaxLen moves every later lBegPos and lEndPos and the header's
             // lRecSize, which is the last end 4609 plus 2.
             COMMENTH_col = new List<stHdrOO4Ocol>
             {
                 new stHdrOO4Ocol { siColId=1, szName="CommentH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=2, szName="Auto", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=4, szName="Code", siType=96, lPrec=7, lBegPos=30, lEndPos=38, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=5, szName="Description", siType=1, lPrec=4000, lBegPos=40, lEndPos=4041, lMaxLen=4001},
                 new stHdrOO4Ocol { siColId=6, szName="SectionNo", siType=2, lPrec=5, lBegPos=4043, lEndPos=4051, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=7, szName="Level", siType=2, lPrec=5, lBegPos=4053, lEndPos=4061, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=8, szName="IsNode", siType=2, lPrec=5, lBegPos=4063, lEndPos=4071, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=9, szName="Deleted", siType=2, lPrec=5, lBegPos=4073, lEndPos=4081, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=10, szName="Heading", siType=1, lPrec=20, lBegPos=4083, lEndPos=4104, lMaxLen=21},
                 new stHdrOO4Ocol { siColId=11, szName="FormCode", siType=96, lPrec=6, lBegPos=4106, lEndPos=4113, lMaxLen=7},
                 new stHdrOO4Ocol { siColId=12, szName="Audit", siType=2, lPrec=10, lBegPos=4115, lEndPos=4123, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=13, szName="RTFDESCRIPTION", siType=112, lPrec=1, lBegPos=4125, lEndPos=4609, lMaxLen=484}
             };
 
             // COMMENTH_CODE is non-unique and keys on Code (siColId 4) and Audit (siColId 12):
             // (8+2)+(8+2)=20. The primary index is at list position 1, matching siPrimaryIdx
             // below, while its siIdxId is 2.
             COMMENTH_idx = new List<stHdrOO4Oindex>
             {
                 new stHdrOO4Oindex { szTableName = "COMMENTH", siIdxId=1, szName="COMMENTH_CODE", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20,
                                      siColIdxId = new short[]{ 4, 12} },
                 new stHdrOO4Oindex { szTableName = "COMMENTH", siIdxId=2, szName="COMMENTH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
                                      siColIdxId = new []{ (short) 1} }
             };
 
             // siNumCol 13 and siNumIdx 2 must equal the lengths of the two lists; nothing here
             // derives them.
             COMMENTH_tab = new stHdrOO4Otbl
             {
                  szTableName="COMMENTH", siNumCol=13, lRecSize=4611, lBufSize=4662, pColumn=COMMENTH_col, siNumIdx=2, siPrimaryIdx=1, pIndex=COMMENTH_idx
             };
         }
     }
}
