/*
 * Defines the COMACC table: three columns, each with lMaxLen 8, and a two-column primary key over
 * Auto and SLevel; GetTableDefn returns the header built in the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class COMACC
    {
         public List<stHdrOO4Ocol> COMACC_col { get; set; }
         public List<stHdrOO4Oindex> COMACC_idx { get; set; }
         public stHdrOO4Otbl COMACC_tab { get; set; }
 
         public stHdrOO4Otbl GetTableDefn()
         {
             return COMACC_tab;
         }

         public COMACC()
         {
             COMACC_col = new List<stHdrOO4Ocol>
             {
                 new stHdrOO4Ocol { siColId=1, szName="Auto", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=2, szName="SLevel", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=3, szName="Access", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8}
             };
 
             // Key length 20 is (8+2) for Auto plus (8+2) for SLevel, the same two-byte stride the
             // column offsets use.
             COMACC_idx = new List<stHdrOO4Oindex>
             {
                 new stHdrOO4Oindex { szTableName = "COMACC", siIdxId=1, szName="COMACC_PK", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20,
                                      siColIdxId = new short[]{ 1, 2} }
             };
 
             // siNumCol and siNumIdx are literals, so they must be updated by hand whenever an
             // entry is added to either list above.
             COMACC_tab = new stHdrOO4Otbl
             {
                  szTableName="COMACC", siNumCol=3, lRecSize=30, lBufSize=42, pColumn=COMACC_col, siNumIdx=1, siPrimaryIdx=0, pIndex=COMACC_idx
             };
         }
    }
}
