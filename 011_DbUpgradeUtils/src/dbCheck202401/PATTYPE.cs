/*
 * Builds the fixed description of the PATTYPE table: five column entries, a unique primary index
 * on the PatType column, and the header GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
   public class PATTYPE  //-- 202401 return table defn--
   {
      public List<stHdrOO4Ocol>   PATTYPE_col { get; set; }
      public List<stHdrOO4Oindex> PATTYPE_idx { get; set; }
      public stHdrOO4Otbl         PATTYPE_tab { get; set; }

      public stHdrOO4Otbl GetTableDefn()
      {
         return PATTYPE_tab;
      }

      public PATTYPE()
      {


      // Each column starts 2 bytes after the previous lEndPos. The last one ends at 70, which
      // gives lRecSize 72.
      PATTYPE_col = new List<stHdrOO4Ocol>(){
           new stHdrOO4Ocol{ siColId=1, szName="PatType", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 }
          ,new stHdrOO4Ocol{ siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 }
          ,new stHdrOO4Ocol{ siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8 }
          ,new stHdrOO4Ocol{ siColId=4, szName="StartChkRequired", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8 }
          ,new stHdrOO4Ocol{ siColId=5, szName="RecallTypeLimit", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8 }
      };
      // lKeyLen 9 is PatType's lMaxLen of 7 plus 2.
      PATTYPE_idx = new List<stHdrOO4Oindex>()
      {
           new stHdrOO4Oindex{ szTableName="PATTYPE", siIdxId=1, szName="PATTYPE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{ 1 } }
      };
      // Built last so pColumn and pIndex pick up the lists assigned above. siPrimaryIdx 0 is the
      // primary index's position in PATTYPE_idx.
      PATTYPE_tab = new stHdrOO4Otbl { szTableName="PATTYPE", siNumCol=5, lRecSize=72, lBufSize=90, pColumn=PATTYPE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=PATTYPE_idx } ;



      } /* -- public PATTYPE()  end -- */


   } /* -- public class PATTYPE  end -- */
}
