/*
 * Builds the fixed description of the PATIENTCQMFILTER table: nine column entries and a header
 * returned by GetTableDefn, with no indexes. Columns are laid out one after another with a 2-byte
 * gap, each starting 2 after the previous lEndPos, so lRecSize is 128 + 2 = 130.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
   public class PATIENTCQMFILTER  //-- 202401 return table defn--
   {
      public List<stHdrOO4Ocol>   PATIENTCQMFILTER_col { get; set; }
      public List<stHdrOO4Oindex> PATIENTCQMFILTER_idx { get; set; }
      public stHdrOO4Otbl         PATIENTCQMFILTER_tab { get; set; }

      public stHdrOO4Otbl GetTableDefn()
      {
         return PATIENTCQMFILTER_tab;
      }

      public PATIENTCQMFILTER()
      {


      // siType 1 columns take lPrec plus 1 bytes (Last: 25 to 26), while siType 2 columns keep
      // lMaxLen 8 even where lPrec is 0.
      PATIENTCQMFILTER_col = new List<stHdrOO4Ocol>(){
           new stHdrOO4Ocol{ siColId=1, szName="Producer", siType=1, lPrec=10, lBegPos=0, lEndPos=11, lMaxLen=11 }
          ,new stHdrOO4Ocol{ siColId=2, szName="TestType", siType=96, lPrec=4, lBegPos=13, lEndPos=18, lMaxLen=5 }
          ,new stHdrOO4Ocol{ siColId=3, szName="CQMId", siType=2, lPrec=0, lBegPos=20, lEndPos=28, lMaxLen=8 }
          ,new stHdrOO4Ocol{ siColId=4, szName="Origin", siType=96, lPrec=6, lBegPos=30, lEndPos=37, lMaxLen=7 }
          ,new stHdrOO4Ocol{ siColId=5, szName="Last", siType=1, lPrec=25, lBegPos=39, lEndPos=65, lMaxLen=26 }
          ,new stHdrOO4Ocol{ siColId=6, szName="First", siType=1, lPrec=30, lBegPos=67, lEndPos=98, lMaxLen=31 }
          ,new stHdrOO4Ocol{ siColId=7, szName="Birth", siType=12, lPrec=1, lBegPos=100, lEndPos=108, lMaxLen=8 }
          ,new stHdrOO4Ocol{ siColId=8, szName="NB", siType=2, lPrec=0, lBegPos=110, lEndPos=118, lMaxLen=8 }
          ,new stHdrOO4Ocol{ siColId=9, szName="Patient", siType=2, lPrec=10, lBegPos=120, lEndPos=128, lMaxLen=8 }
      };
        // No index list is built, so PATIENTCQMFILTER_idx stays null, pIndex is set to null and
        // siNumIdx is 0. Code reading this header must check for null rather than expect an empty
        // list.
        PATIENTCQMFILTER_tab = new stHdrOO4Otbl { szTableName="PATIENTCQMFILTER", siNumCol=9, lRecSize=130, lBufSize=154, pColumn=PATIENTCQMFILTER_col, siNumIdx=0, siPrimaryIdx=0, pIndex=null } ;



      } /* -- public PATIENTCQMFILTER()  end -- */


   } /* -- public class PATIENTCQMFILTER  end -- */
}
