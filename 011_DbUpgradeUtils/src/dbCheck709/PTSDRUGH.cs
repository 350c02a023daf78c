/*
 * Builds the constant schema of PTSDRUGH, which carries PTSDRUG's columns shifted one slot right
 * behind a new leading PtSDrugH key, plus three indexes. The constructor creates the columns, then
 * the indexes, then the table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck709 {
public class PTSDRUGH {

 public List<stHdrOO4Ocol>  PTSDRUGH_col { get; set; }
  public List<stHdrOO4Oindex> PTSDRUGH_idx { get; set; }
  public stHdrOO4Otbl PTSDRUGH_tab { get; set; }

  public stHdrOO4Otbl GetTableDefn() {
        return PTSDRUGH_tab;
   }
   public PTSDRUGH() {
        // Because PtSDrugH is inserted first, every later column is one siColId and ten bytes
        // above the matching PTSDRUG column; for example, Drug is column 4 at 30 to 41 here versus
        // column 3 at 20 to 31 there.
        PTSDRUGH_col = new List<stHdrOO4Ocol> {

          new stHdrOO4Ocol { siColId =1, szName ="PtSDrugH", siType =2, lPrec =10, lBegPos =0, lEndPos =8, lMaxLen =8},
          new stHdrOO4Ocol { siColId =2, szName ="PtSDrug", siType =2, lPrec =10, lBegPos =10, lEndPos =18, lMaxLen =8},
          new stHdrOO4Ocol { siColId =3, szName ="Appointment", siType =2, lPrec =10, lBegPos =20, lEndPos =28, lMaxLen =8},
          new stHdrOO4Ocol { siColId =4, szName ="Drug", siType =96, lPrec =10, lBegPos =30, lEndPos =41, lMaxLen =11},
          new stHdrOO4Ocol { siColId =5, szName ="AnesUnit", siType =2, lPrec =10, lBegPos =43, lEndPos =51, lMaxLen =8},
          new stHdrOO4Ocol { siColId =6, szName ="AnesDelv", siType =2, lPrec =10, lBegPos =53, lEndPos =61, lMaxLen =8},
          new stHdrOO4Ocol { siColId =7, szName ="AnesGaug", siType =2, lPrec =10, lBegPos =63, lEndPos =71, lMaxLen =8},
          new stHdrOO4Ocol { siColId =8, szName ="Deleted", siType =2, lPrec =5, lBegPos =73, lEndPos =81, lMaxLen =8},
          new stHdrOO4Ocol { siColId =9, szName ="Audit", siType =2, lPrec =10, lBegPos =83, lEndPos =91, lMaxLen =8},
          new stHdrOO4Ocol { siColId =10, szName ="Order", siType =2, lPrec =5, lBegPos =93, lEndPos =101, lMaxLen =8},
          new stHdrOO4Ocol { siColId =11, szName ="OtherDrug", siType =2, lPrec =10, lBegPos =103, lEndPos =111, lMaxLen =8},
          new stHdrOO4Ocol { siColId =12, szName ="Waste", siType =2, lPrec =5, lBegPos =113, lEndPos =121, lMaxLen =8},
          new stHdrOO4Ocol { siColId =13, szName ="WasteAmount", siType =2, lPrec =10, lBegPos =123, lEndPos =131, lMaxLen =8},
          new stHdrOO4Ocol { siColId =14, szName ="WasteDeleted", siType =2, lPrec =5, lBegPos =133, lEndPos =141, lMaxLen =8},
          new stHdrOO4Ocol { siColId =15, szName ="WasteAudit", siType =2, lPrec =10, lBegPos =143, lEndPos =151, lMaxLen =8},
          new stHdrOO4Ocol { siColId =16, szName ="SDrugHType", siType =2, lPrec =5, lBegPos =153, lEndPos =161, lMaxLen =8},
          new stHdrOO4Ocol { siColId =17, szName ="IsContinued", siType =2, lPrec =5, lBegPos =163, lEndPos =171, lMaxLen =8},
          new stHdrOO4Ocol { siColId =18, szName ="ShortName", siType =1, lPrec =15, lBegPos =173, lEndPos =189, lMaxLen =16}
           };
      // Three indexes on single ten-length keys: the non-unique ones on Appointment (column 3) and
      // PtSDrug (column 2) allow many rows per value, while only PTSDRUGH_PRIMARY on column 1 is
      // flagged unique.
      PTSDRUGH_idx = new List<stHdrOO4Oindex>( );
         PTSDRUGH_idx.Add(new stHdrOO4Oindex { szTableName ="PTSDRUGH", siIdxId =1, szName="PTSDRUGH_APPTKEY", siPrimary =0, siUnique =0, siFldsInKey =1, lKeyLen =10, siColIdxId  =new short [] { 3}});
         // Kept at list position 1 so it agrees with siPrimaryIdx 1 below; reordering these Add
         // calls without updating that field would point the table at a non-unique index.
         PTSDRUGH_idx.Add(new stHdrOO4Oindex { szTableName ="PTSDRUGH", siIdxId =2, szName="PTSDRUGH_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =10, siColIdxId  =new short [] { 1}});
         PTSDRUGH_idx.Add(new stHdrOO4Oindex { szTableName ="PTSDRUGH", siIdxId =3, szName="PTSDRUGH_PTSDRUGKEY", siPrimary =0, siUnique =0, siFldsInKey =1, lKeyLen =10, siColIdxId  =new short [] { 2}});
 
        // Created last because it takes the column and index lists built above, and building it
        // first would store null for pColumn and pIndex. lRecSize 191 equals ShortName's lEndPos
        // 189 plus the two-byte gap.
        PTSDRUGH_tab = new stHdrOO4Otbl {
                szTableName ="PTSDRUGH", siNumCol =18, lRecSize =191, lBufSize =286,
                pColumn =PTSDRUGH_col ,siNumIdx =3, siPrimaryIdx =1, pIndex =PTSDRUGH_idx   };

      }        
}
}
