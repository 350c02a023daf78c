/*
 * Builds a fixed in-memory description of the PATIENT2 table in its constructor: 13 column
 * entries, 3 index entries, and a header object that refers to both lists. GetTableDefn hands that
 * header back unchanged. Byte offsets follow one layout: each column starts 2 past the previous
 * lEndPos, and lRecSize is the last lEndPos plus 2 (283 + 2 = 285).
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
   public class PATIENT2  //-- 202401 return table defn--
   {
      public List<stHdrOO4Ocol>   PATIENT2_col { get; set; }
      public List<stHdrOO4Oindex> PATIENT2_idx { get; set; }
      public stHdrOO4Otbl         PATIENT2_tab { get; set; }

      public stHdrOO4Otbl GetTableDefn()
      {
         return PATIENT2_tab;
      }

      public PATIENT2()
      {


      // In every entry lMaxLen equals lEndPos minus lBegPos. Columns with siType 96 take lPrec
      // plus 1 bytes (ChartId: 15 to 16), while siType 2 and 12 columns take 8 bytes whatever
      // lPrec holds.
      PATIENT2_col = new List<stHdrOO4Ocol>(){
           new stHdrOO4Ocol{ siColId=1, szName="Auto", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 }
          ,new stHdrOO4Ocol{ siColId=2, szName="ChartId", siType=96, lPrec=15, lBegPos=10, lEndPos=26, lMaxLen=16 }
          ,new stHdrOO4Ocol{ siColId=3, szName="LastName", siType=96, lPrec=31, lBegPos=28, lEndPos=60, lMaxLen=32 }
          ,new stHdrOO4Ocol{ siColId=4, szName="FirstName", siType=96, lPrec=31, lBegPos=62, lEndPos=94, lMaxLen=32 }
          ,new stHdrOO4Ocol{ siColId=5, szName="MidName", siType=96, lPrec=31, lBegPos=96, lEndPos=128, lMaxLen=32 }
          ,new stHdrOO4Ocol{ siColId=6, szName="Status", siType=2, lPrec=10, lBegPos=130, lEndPos=138, lMaxLen=8 }
          ,new stHdrOO4Ocol{ siColId=7, szName="User", siType=2, lPrec=10, lBegPos=140, lEndPos=148, lMaxLen=8 }
          ,new stHdrOO4Ocol{ siColId=8, szName="PtxPId", siType=2, lPrec=10, lBegPos=150, lEndPos=158, lMaxLen=8 }
          ,new stHdrOO4Ocol{ siColId=9, szName="ToothState", siType=96, lPrec=32, lBegPos=160, lEndPos=193, lMaxLen=33 }
          ,new stHdrOO4Ocol{ siColId=10, szName="PermanentState", siType=96, lPrec=32, lBegPos=195, lEndPos=228, lMaxLen=33 }
          ,new stHdrOO4Ocol{ siColId=11, szName="PrimaryState", siType=96, lPrec=32, lBegPos=230, lEndPos=263, lMaxLen=33 }
          ,new stHdrOO4Ocol{ siColId=12, szName="Date", siType=12, lPrec=1, lBegPos=265, lEndPos=273, lMaxLen=8 }
          ,new stHdrOO4Ocol{ siColId=13, szName="StationId", siType=2, lPrec=10, lBegPos=275, lEndPos=283, lMaxLen=8 }
      };
      // siColIdxId holds siColId values, and lKeyLen matches each key column's lMaxLen plus 2,
      // summed: ChartId, LastName and FirstName give 18 + 34 + 34 = 86, and the single-column keys
      // give 8 + 2 = 10.
      PATIENT2_idx = new List<stHdrOO4Oindex>()
      {
           new stHdrOO4Oindex{ szTableName="PATIENT2", siIdxId=1, szName="PATIENT2_ChartId", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=86, siColIdxId=new short[]{ 2,3,4 } }
          ,new stHdrOO4Oindex{ szTableName="PATIENT2", siIdxId=2, szName="PATIENT2_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 } }
          ,new stHdrOO4Oindex{ szTableName="PATIENT2", siIdxId=3, szName="PATIENT2_PtxPId", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 8 } }
      };
      // Assigned last because pColumn and pIndex take the list references current at this point.
      // siPrimaryIdx 1 is the zero-based position of PATIENT2_PRIMARY in the index list, not its
      // siIdxId of 2.
      PATIENT2_tab = new stHdrOO4Otbl { szTableName="PATIENT2", siNumCol=13, lRecSize=285, lBufSize=322, pColumn=PATIENT2_col, siNumIdx=3, siPrimaryIdx=1, pIndex=PATIENT2_idx } ;



      } /* -- public PATIENT2()  end -- */


   } /* -- public class PATIENT2  end -- */
}
