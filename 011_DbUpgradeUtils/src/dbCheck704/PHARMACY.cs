/*
 * Builds, when constructed, a fixed description of the PHARMACY table. It holds fourteen column
 * descriptors with byte positions, one unique primary index on the first column, and a header that
 * records counts and sizes and shares the same list objects. GetTableDefn returns that header
 * without rebuilding it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
   public class PHARMACY
   {
   public System.Collections.Generic.List<stHdrOO4Ocol> PHARMACY_col { get; set; }
   public System.Collections.Generic.List<stHdrOO4Oindex> PHARMACY_idx { get; set; }
   /// <summary>
   /// The header refers to PHARMACY_col and PHARMACY_idx by reference, so giving either property a
   /// new list later does not change what the header holds.
   /// </summary>
   public stHdrOO4Otbl PHARMACY_tab { get; set; }
   public stHdrOO4Otbl GetTableDefn()
   {
      return this.PHARMACY_tab;
   }
   
   public PHARMACY(){
      // Each column ends at lBegPos plus lMaxLen, and the next one starts 2 past that. Columns
      // with siType 1 or 96 take lPrec plus 1 bytes, and Inactive (siType 2) takes 8. Note (lPrec
      // 4000) spans 191 to 4192, which pushes every later column past 4190. DisplayDesc ends at
      // 4291, so lRecSize is 4293.
      PHARMACY_col = new System.Collections.Generic.List<stHdrOO4Ocol>
      {
         new stHdrOO4Ocol()
         {
         siColId=1, 
         szName="Pharmacy", 
         siType=1, 
         lPrec=50, 
         lBegPos=0, 
         lEndPos=51, 
         lMaxLen=51
         }, 
         new stHdrOO4Ocol()
         {
         siColId=2, 
         szName="Address1", 
         siType=1, 
         lPrec=30, 
         lBegPos=53, 
         lEndPos=84, 
         lMaxLen=31
         }, 
         new stHdrOO4Ocol()
         {
         siColId=3, 
         szName="Address2", 
         siType=1, 
         lPrec=30, 
         lBegPos=86, 
         lEndPos=117, 
         lMaxLen=31
         }, 
         new stHdrOO4Ocol()
         {
         siColId=4, 
         szName="City", 
         siType=96, 
         lPrec=24, 
         lBegPos=119, 
         lEndPos=144, 
         lMaxLen=25
         }, 
         new stHdrOO4Ocol()
         {
         siColId=5, 
         szName="Province", 
         siType=96, 
         lPrec=6, 
         lBegPos=146, 
         lEndPos=153, 
         lMaxLen=7
         }, 
         new stHdrOO4Ocol()
         {
         siColId=6, 
         szName="Postal", 
         siType=96, 
         lPrec=15, 
         lBegPos=155, 
         lEndPos=171, 
         lMaxLen=16
         }, 
         new stHdrOO4Ocol()
         {
         siColId=7, 
         szName="Area", 
         siType=1, 
         lPrec=4, 
         lBegPos=173, 
         lEndPos=178, 
         lMaxLen=5
         }, 
         new stHdrOO4Ocol()
         {
         siColId=8, 
         szName="Phone", 
         siType=1, 
         lPrec=8, 
         lBegPos=180, 
         lEndPos=189, 
         lMaxLen=9
         }, 
         new stHdrOO4Ocol()
         {
         siColId=9, 
         szName="Note", 
         siType=1, 
         lPrec=4000, 
         lBegPos=191, 
         lEndPos=4192, 
         lMaxLen=4001
         }, 
         new stHdrOO4Ocol()
         {
         siColId=10, 
         szName="Inactive", 
         siType=2, 
         lPrec=5, 
         lBegPos=4194, 
         lEndPos=4202, 
         lMaxLen=8
         }, 
         new stHdrOO4Ocol()
         {
         siColId=11, 
         szName="AddressOther", 
         siType=96, 
         lPrec=15, 
         lBegPos=4204, 
         lEndPos=4220, 
         lMaxLen=16
         }, 
         new stHdrOO4Ocol()
         {
         siColId=12, 
         szName="FaxArea", 
         siType=96, 
         lPrec=4, 
         lBegPos=4222, 
         lEndPos=4227, 
         lMaxLen=5
         }, 
         new stHdrOO4Ocol()
         {
         siColId=13, 
         szName="FaxPhone", 
         siType=96, 
         lPrec=8, 
         lBegPos=4229, 
         lEndPos=4238, 
         lMaxLen=9
         }, 
         new stHdrOO4Ocol()
         {
         siColId=14, 
         szName="DisplayDesc", 
         siType=1, 
         lPrec=50, 
         lBegPos=4240, 
         lEndPos=4291, 
         lMaxLen=51
         }
      };
      System.Collections.Generic.List<stHdrOO4Oindex> l_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
      // This is the only index, a unique primary key on Pharmacy (column 1).
      l_idx.Add(new stHdrOO4Oindex()
      {
         szTableName="PHARMACY",
         siIdxId=1,
         szName="PHARMACY_PRIMARY",
         siPrimary=1,
         siUnique=1,
         siFldsInKey=1,
         lKeyLen=53,
      siColIdxId=new short[] {
               1}
      });
      this.PHARMACY_idx=l_idx;
      // This has to follow both list assignments, because the initializer reads them here.
      // siNumCol 14 and siNumIdx 1 repeat the list counts. siPrimaryIdx 0 is the zero-based
      // position of PHARMACY_PRIMARY.
      this.PHARMACY_tab=new stHdrOO4Otbl()
     {
     szTableName="PHARMACY",
     siNumCol=14,
     lRecSize=4293,
     lBufSize=4322,
     pColumn=PHARMACY_col,
     siNumIdx=1,
     siPrimaryIdx=0,
     pIndex=PHARMACY_idx
     };
   
   }
   }
}
