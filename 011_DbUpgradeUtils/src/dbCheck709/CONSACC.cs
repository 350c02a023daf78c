/*
 * Defines the CONSACC table: three columns keyed together by Consent and SLevel, with the header
 * from GetTableDefn pointing at both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CONSACC
    {
         public List<stHdrOO4Ocol> CONSACC_col { get; set; }
         public List<stHdrOO4Oindex> CONSACC_idx { get; set; }
         public stHdrOO4Otbl CONSACC_tab { get; set; }
 
         public stHdrOO4Otbl GetTableDefn()
         {
             return CONSACC_tab;
         }

         public CONSACC()
         {
             // Consent's lMaxLen of 7 is odd, so the later columns start at 9 and 19 rather than
             // on even offsets; the chain rule of end plus 2 still holds.
             CONSACC_col = new List<stHdrOO4Ocol>
             {
                 new stHdrOO4Ocol { siColId=1, szName="Consent", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
                 new stHdrOO4Ocol { siColId=2, szName="SLevel", siType=2, lPrec=10, lBegPos=9, lEndPos=17, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=3, szName="Access", siType=2, lPrec=5, lBegPos=19, lEndPos=27, lMaxLen=8}
             };
 
             // lKeyLen 19 = Consent (7+2) + SLevel (8+2).
             CONSACC_idx = new List<stHdrOO4Oindex>
             {
                 new stHdrOO4Oindex { szTableName = "CONSACC", siIdxId=1, szName="CONSACC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=19,
                                      siColIdxId = new short[]{ 1, 2} }
             };
 
             // lRecSize 29 is Access's end 27 plus 2.
             CONSACC_tab = new stHdrOO4Otbl
             {
                  szTableName="CONSACC", siNumCol=3, lRecSize=29, lBufSize=42, pColumn=CONSACC_col, siNumIdx=1, siPrimaryIdx=0, pIndex=CONSACC_idx
             };
         }
    }
}
