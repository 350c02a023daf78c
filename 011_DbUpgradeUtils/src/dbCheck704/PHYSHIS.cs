/*
 * Builds, when constructed, a fixed description of the PHYSHIS table. It holds twenty-one column
 * descriptors with byte positions, two indexes, and a header that records counts and sizes and
 * points at the same list objects. GetTableDefn returns that header as built. The column and index
 * lists are filled first, because the header's initializer reads them when it runs.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
   public class PHYSHIS
   {
   public System.Collections.Generic.List<stHdrOO4Ocol> PHYSHIS_col { get; set; }
   public System.Collections.Generic.List<stHdrOO4Oindex> PHYSHIS_idx { get; set; }
   /// <summary>
   /// The header's pColumn and pIndex hold the same list objects as PHYSHIS_col and PHYSHIS_idx.
   /// Replacing those properties after construction does not update the header.
   /// </summary>
   public stHdrOO4Otbl PHYSHIS_tab { get; set; }
   public stHdrOO4Otbl GetTableDefn()
   {
      return this.PHYSHIS_tab;
   }
   
   public PHYSHIS(){
      // The columns are packed in siColId order. Each ends at lBegPos plus lMaxLen, and the next
      // starts 2 later. Columns with siType 2 always take 8 bytes. Columns with siType 96 or 1
      // take lPrec plus 1, so Email (lPrec 100) takes 101 and spans 4319 to 4420. Comment (lPrec
      // 4000) spans 224 to 4225, which moves every column after it above 4226.
      PHYSHIS_col = new System.Collections.Generic.List<stHdrOO4Ocol>
      {
         new stHdrOO4Ocol()
         {
         siColId=1, 
         szName="Id", 
         siType=2, 
         lPrec=10, 
         lBegPos=0, 
         lEndPos=8, 
         lMaxLen=8
         }, 
         new stHdrOO4Ocol()
         {
         siColId=2, 
         szName="Physician", 
         siType=2, 
         lPrec=10, 
         lBegPos=10, 
         lEndPos=18, 
         lMaxLen=8
         }, 
         new stHdrOO4Ocol()
         {
         siColId=3, 
         szName="Last", 
         siType=96, 
         lPrec=30, 
         lBegPos=20, 
         lEndPos=51, 
         lMaxLen=31
         }, 
         new stHdrOO4Ocol()
         {
         siColId=4, 
         szName="First", 
         siType=96, 
         lPrec=30, 
         lBegPos=53, 
         lEndPos=84, 
         lMaxLen=31
         }, 
         new stHdrOO4Ocol()
         {
         siColId=5, 
         szName="Address1", 
         siType=96, 
         lPrec=30, 
         lBegPos=86, 
         lEndPos=117, 
         lMaxLen=31
         }, 
         new stHdrOO4Ocol()
         {
         siColId=6, 
         szName="Address2", 
         siType=96, 
         lPrec=30, 
         lBegPos=119, 
         lEndPos=150, 
         lMaxLen=31
         }, 
         new stHdrOO4Ocol()
         {
         siColId=7, 
         szName="City", 
         siType=96, 
         lPrec=24, 
         lBegPos=152, 
         lEndPos=177, 
         lMaxLen=25
         }, 
         new stHdrOO4Ocol()
         {
         siColId=8, 
         szName="Province", 
         siType=96, 
         lPrec=6, 
         lBegPos=179, 
         lEndPos=186, 
         lMaxLen=7
         }, 
         new stHdrOO4Ocol()
         {
         siColId=9, 
         szName="Postal", 
         siType=96, 
         lPrec=15, 
         lBegPos=188, 
         lEndPos=204, 
         lMaxLen=16
         }, 
         new stHdrOO4Ocol()
         {
         siColId=10, 
         szName="Area", 
         siType=96, 
         lPrec=4, 
         lBegPos=206, 
         lEndPos=211, 
         lMaxLen=5
         }, 
         new stHdrOO4Ocol()
         {
         siColId=11, 
         szName="Phone", 
         siType=96, 
         lPrec=8, 
         lBegPos=213, 
         lEndPos=222, 
         lMaxLen=9
         }, 
         new stHdrOO4Ocol()
         {
         siColId=12, 
         szName="Comment", 
         siType=1, 
         lPrec=4000, 
         lBegPos=224, 
         lEndPos=4225, 
         lMaxLen=4001
         }, 
         new stHdrOO4Ocol()
         {
         siColId=13, 
         szName="Middle", 
         siType=96, 
         lPrec=15, 
         lBegPos=4227, 
         lEndPos=4243, 
         lMaxLen=16
         }, 
         new stHdrOO4Ocol()
         {
         siColId=14, 
         szName="AddressOther", 
         siType=96, 
         lPrec=15, 
         lBegPos=4245, 
         lEndPos=4261, 
         lMaxLen=16
         }, 
         new stHdrOO4Ocol()
         {
         siColId=15, 
         szName="FaxArea", 
         siType=96, 
         lPrec=4, 
         lBegPos=4263, 
         lEndPos=4268, 
         lMaxLen=5
         }, 
         new stHdrOO4Ocol()
         {
         siColId=16, 
         szName="FaxPhone", 
         siType=96, 
         lPrec=8, 
         lBegPos=4270, 
         lEndPos=4279, 
         lMaxLen=9
         }, 
         new stHdrOO4Ocol()
         {
         siColId=17, 
         szName="Deleted", 
         siType=2, 
         lPrec=5, 
         lBegPos=4281, 
         lEndPos=4289, 
         lMaxLen=8
         }, 
         new stHdrOO4Ocol()
         {
         siColId=18, 
         szName="Audit", 
         siType=2, 
         lPrec=10, 
         lBegPos=4291, 
         lEndPos=4299, 
         lMaxLen=8
         }, 
         new stHdrOO4Ocol()
         {
         siColId=19, 
         szName="Extension", 
         siType=1, 
         lPrec=6, 
         lBegPos=4301, 
         lEndPos=4308, 
         lMaxLen=7
         }, 
         new stHdrOO4Ocol()
         {
         siColId=20, 
         szName="PhysType", 
         siType=96, 
         lPrec=6, 
         lBegPos=4310, 
         lEndPos=4317, 
         lMaxLen=7
         }, 
         new stHdrOO4Ocol()
         {
         siColId=21, 
         szName="Email", 
         siType=1, 
         lPrec=100, 
         lBegPos=4319, 
         lEndPos=4420, 
         lMaxLen=101
         }
      };
      // The indexes are added in name order, so PHYSHIS_PRIMARY is the second entry rather than
      // the first.
      System.Collections.Generic.List<stHdrOO4Oindex> l_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
      // This is a non-unique index on Physician (column 2), separate from the unique key on Id.
      l_idx.Add(new stHdrOO4Oindex()
      {
         szTableName="PHYSHIS",
         siIdxId=1,
         szName="PHYSHIS_PHYSICIAN",
         siPrimary=0,
         siUnique=0,
         siFldsInKey=1,
         lKeyLen=10,
      siColIdxId=new short[] {
               2}
      });
      // This is a unique primary key on Id (column 1) alone.
      l_idx.Add(new stHdrOO4Oindex()
      {
         szTableName="PHYSHIS",
         siIdxId=2,
         szName="PHYSHIS_PRIMARY",
         siPrimary=1,
         siUnique=1,
         siFldsInKey=1,
         lKeyLen=10,
      siColIdxId=new short[] {
               1}
      });
      this.PHYSHIS_idx=l_idx;
      // siPrimaryIdx 1 is the zero-based list position of PHYSHIS_PRIMARY, whose siIdxId is 2.
      // lRecSize 4422 is the last end position, 4420, plus 2. siNumCol 21 and siNumIdx 2 repeat
      // the sizes of the two lists.
      this.PHYSHIS_tab=new stHdrOO4Otbl()
     {
     szTableName="PHYSHIS",
     siNumCol=21,
     lRecSize=4422,
     lBufSize=4474,
     pColumn=PHYSHIS_col,
     siNumIdx=2,
     siPrimaryIdx=1,
     pIndex=PHYSHIS_idx
     };
   
   }
   }
}
