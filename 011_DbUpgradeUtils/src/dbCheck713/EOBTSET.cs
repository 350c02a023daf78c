/*
 * Describes the EOBTSET table as plain data. The constructor fills a list of 77 column
 * descriptors, each giving a column id, name, type code and byte span within a record. It then
 * fills a list of five index descriptors, which refer back to columns by siColId. Finally it
 * builds a table header that bundles both lists with the record size, the counts and the primary
 * index position. GetTableDefn only returns that header, so an instance is complete as soon as
 * construction ends and needs no further calls.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713{
    /// <summary>
    /// Each instance builds its own fresh lists and descriptor objects in the constructor, so
    /// changing one instance's definition does not touch another's.
    /// </summary>
    public class EOBTSET { 
     /// <summary>
     /// Column descriptors in siColId order, numbered from 1. The header's pColumn holds this same
     /// list object, so edits to the list's contents show up in GetTableDefn's result. Assigning a
     /// different list to this property after construction does not change pColumn.
     /// </summary>
     public List<stHdrOO4Ocol> EOBTSET_col {get;set;}
     /// <summary>
     /// Index descriptors. The header's pIndex holds this same list object. Each entry names its
     /// key columns by siColId, not by their position in the column list.
     /// </summary>
     public List<stHdrOO4Oindex> EOBTSET_idx {get;set;}
     /// <summary>
     /// Header assembled as the last step of the constructor, after both lists exist; it is what
     /// GetTableDefn hands out.
     /// </summary>
     public stHdrOO4Otbl EOBTSET_tab {get;set;} 
     /// <summary>
     /// Returns the stored header object itself, not a rebuilt one, so it reflects any later
     /// assignment to EOBTSET_tab. After construction it is non-null unless a caller has set the
     /// property to null.
     /// </summary>
     public stHdrOO4Otbl GetTableDefn() { return this.EOBTSET_tab;} 
     /// <summary>
     /// Every column spans lMaxLen bytes, with lEndPos equal to lBegPos plus lMaxLen, and the next
     /// column starts two bytes after the previous lEndPos. For example, TraceNumber runs from 20
     /// to 71 (51 bytes), so Insurance begins at 73. Columns with siType 1 or 96 have lMaxLen one
     /// more than lPrec (50 gives 51; 6 gives 7). Columns with siType 2 or 12 take 8 bytes whatever
     /// their lPrec. Adding, widening or reordering a column means shifting every later lBegPos and
     /// lEndPos and updating siNumCol and lRecSize in the header.
     /// </summary>
     public EOBTSET() { this.EOBTSET_col=new List<stHdrOO4Ocol>(){			
         new stHdrOO4Ocol{siColId=1, szName="EOBTSet",        
             siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}, 
         new stHdrOO4Ocol{siColId=2, szName="EOBFile",        
             siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8}, 
         new stHdrOO4Ocol{siColId=3, szName="TraceNumber",        
             siType=1, lPrec=50, lBegPos=20, lEndPos=71, lMaxLen=51}, 
         new stHdrOO4Ocol{siColId=4, szName="Insurance",        
             siType=96, lPrec=6, lBegPos=73, lEndPos=80, lMaxLen=7}, 
         new stHdrOO4Ocol{siColId=5, szName="Doctor",        
             siType=96, lPrec=10, lBegPos=82, lEndPos=93, lMaxLen=11}, 
         new stHdrOO4Ocol{siColId=6, szName="PmtDate",        
             siType=12, lPrec=1, lBegPos=95, lEndPos=103, lMaxLen=8}, 
         new stHdrOO4Ocol{siColId=7, szName="ProductionDate",        
             siType=12, lPrec=1, lBegPos=105, lEndPos=113, lMaxLen=8}, 
         new stHdrOO4Ocol{siColId=8, szName="NumPreAuth",        
             siType=2, lPrec=10, lBegPos=115, lEndPos=123, lMaxLen=8}, 
         new stHdrOO4Ocol{siColId=9, szName="NumClaim",        
             siType=2, lPrec=10, lBegPos=125, lEndPos=133, lMaxLen=8}, 
         new stHdrOO4Ocol{siColId=10, szName="NumAdjust",        
             siType=2, lPrec=10, lBegPos=135, lEndPos=143, lMaxLen=8}, 
         new stHdrOO4Ocol{siColId=11, szName="PmtTotal",        
             siType=2, lPrec=0, lBegPos=145, lEndPos=153, lMaxLen=8}, 
         new stHdrOO4Ocol{siColId=12, szName="TSetStatus",        
             siType=2, lPrec=5, lBegPos=155, lEndPos=163, lMaxLen=8}, 
         new stHdrOO4Ocol{siColId=13, szName="ErrCode",        
             siType=2, lPrec=5, lBegPos=165, lEndPos=173, lMaxLen=8}, 
         new stHdrOO4Ocol{siColId=14, szName="ErrDesc",        
             siType=1, lPrec=255, lBegPos=175, lEndPos=431, lMaxLen=256}, 
         new stHdrOO4Ocol{siColId=15, szName="EOBDate",        
             siType=12, lPrec=1, lBegPos=433, lEndPos=441, lMaxLen=8}, 
         new stHdrOO4Ocol{siColId=16, szName="TrxPmtId",        
             siType=2, lPrec=10, lBegPos=443, lEndPos=451, lMaxLen=8}, 
         new stHdrOO4Ocol{siColId=17, szName="Audit",        
             siType=2, lPrec=10, lBegPos=453, lEndPos=461, lMaxLen=8}, 
         new stHdrOO4Ocol{siColId=18, szName="TSetHCode",        
             siType=1, lPrec=2, lBegPos=463, lEndPos=466, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=19, szName="TSetCrDbFlag",        
             siType=96, lPrec=1, lBegPos=468, lEndPos=470, lMaxLen=2}, 
         new stHdrOO4Ocol{siColId=20, szName="PmtMethod",        
             siType=1, lPrec=3, lBegPos=472, lEndPos=476, lMaxLen=4}, 
         new stHdrOO4Ocol{siColId=21, szName="PmtFormatCode",        
             siType=1, lPrec=10, lBegPos=478, lEndPos=489, lMaxLen=11}, 
         new stHdrOO4Ocol{siColId=22, szName="SenderDFIQual",        
             siType=1, lPrec=2, lBegPos=491, lEndPos=494, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=23, szName="SenderDFINum",        
             siType=1, lPrec=12, lBegPos=496, lEndPos=509, lMaxLen=13}, 
         new stHdrOO4Ocol{siColId=24, szName="SenderAccQual",        
             siType=1, lPrec=2, lBegPos=511, lEndPos=514, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=25, szName="SenderAccNum",        
             siType=1, lPrec=35, lBegPos=516, lEndPos=552, lMaxLen=36}, 
         new stHdrOO4Ocol{siColId=26, szName="SenderPayerId",        
             siType=1, lPrec=10, lBegPos=554, lEndPos=565, lMaxLen=11}, 
         new stHdrOO4Ocol{siColId=27, szName="SenderSuppCode",        
             siType=1, lPrec=9, lBegPos=567, lEndPos=577, lMaxLen=10}, 
         new stHdrOO4Ocol{siColId=28, szName="ReceiverDFIQual",        
             siType=1, lPrec=2, lBegPos=579, lEndPos=582, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=29, szName="ReceiverDFINum",        
             siType=1, lPrec=12, lBegPos=584, lEndPos=597, lMaxLen=13}, 
         new stHdrOO4Ocol{siColId=30, szName="ReceiverAccQual",        
             siType=1, lPrec=2, lBegPos=599, lEndPos=602, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=31, szName="ReceiverAccNum",        
             siType=1, lPrec=35, lBegPos=604, lEndPos=640, lMaxLen=36}, 
         new stHdrOO4Ocol{siColId=32, szName="TRNPayerId",        
             siType=1, lPrec=10, lBegPos=642, lEndPos=653, lMaxLen=11}, 
         new stHdrOO4Ocol{siColId=33, szName="TRNReceiverId",        
             siType=1, lPrec=50, lBegPos=655, lEndPos=706, lMaxLen=51}, 
         new stHdrOO4Ocol{siColId=34, szName="TRNVersionId",        
             siType=1, lPrec=50, lBegPos=708, lEndPos=759, lMaxLen=51}, 
         new stHdrOO4Ocol{siColId=35, szName="PayerIdName",        
             siType=1, lPrec=60, lBegPos=761, lEndPos=822, lMaxLen=61}, 
         new stHdrOO4Ocol{siColId=36, szName="PayerIdCode",        
             siType=1, lPrec=80, lBegPos=824, lEndPos=905, lMaxLen=81}, 
         new stHdrOO4Ocol{siColId=37, szName="PayerAddress1",        
             siType=1, lPrec=55, lBegPos=907, lEndPos=963, lMaxLen=56}, 
         new stHdrOO4Ocol{siColId=38, szName="PayerAddress2",        
             siType=1, lPrec=55, lBegPos=965, lEndPos=1021, lMaxLen=56}, 
         new stHdrOO4Ocol{siColId=39, szName="PayerCity",        
             siType=1, lPrec=30, lBegPos=1023, lEndPos=1054, lMaxLen=31}, 
         new stHdrOO4Ocol{siColId=40, szName="PayerState",        
             siType=1, lPrec=2, lBegPos=1056, lEndPos=1059, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=41, szName="PayerZip",        
             siType=1, lPrec=15, lBegPos=1061, lEndPos=1077, lMaxLen=16}, 
         new stHdrOO4Ocol{siColId=42, szName="PayerCountry",        
             siType=1, lPrec=3, lBegPos=1079, lEndPos=1083, lMaxLen=4}, 
         new stHdrOO4Ocol{siColId=43, szName="PayerIdNum",        
             siType=1, lPrec=50, lBegPos=1085, lEndPos=1136, lMaxLen=51}, 
         new stHdrOO4Ocol{siColId=44, szName="PayerSubmitIdNum",        
             siType=1, lPrec=50, lBegPos=1138, lEndPos=1189, lMaxLen=51}, 
         new stHdrOO4Ocol{siColId=45, szName="PayerHIN",        
             siType=1, lPrec=50, lBegPos=1191, lEndPos=1242, lMaxLen=51}, 
         new stHdrOO4Ocol{siColId=46, szName="PayerNAIC",        
             siType=1, lPrec=50, lBegPos=1244, lEndPos=1295, lMaxLen=51}, 
         new stHdrOO4Ocol{siColId=47, szName="PayerOfficeName",        
             siType=1, lPrec=60, lBegPos=1297, lEndPos=1358, lMaxLen=61}, 
         new stHdrOO4Ocol{siColId=48, szName="PayerOfficeType",        
             siType=1, lPrec=2, lBegPos=1360, lEndPos=1363, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=49, szName="PayerOfficeNumber",        
             siType=1, lPrec=256, lBegPos=1365, lEndPos=1622, lMaxLen=257}, 
         new stHdrOO4Ocol{siColId=50, szName="PayerOfficeType2",        
             siType=1, lPrec=2, lBegPos=1624, lEndPos=1627, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=51, szName="PayerOfficeNumber2",        
             siType=1, lPrec=256, lBegPos=1629, lEndPos=1886, lMaxLen=257}, 
         new stHdrOO4Ocol{siColId=52, szName="PayerOfficeType3",        
             siType=1, lPrec=2, lBegPos=1888, lEndPos=1891, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=53, szName="PayerOfficeNumber3",        
             siType=1, lPrec=256, lBegPos=1893, lEndPos=2150, lMaxLen=257}, 
         new stHdrOO4Ocol{siColId=54, szName="PayerTechName",        
             siType=1, lPrec=60, lBegPos=2152, lEndPos=2213, lMaxLen=61}, 
         new stHdrOO4Ocol{siColId=55, szName="PayerTechType",        
             siType=1, lPrec=2, lBegPos=2215, lEndPos=2218, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=56, szName="PayerTechNumber",        
             siType=1, lPrec=256, lBegPos=2220, lEndPos=2477, lMaxLen=257}, 
         new stHdrOO4Ocol{siColId=57, szName="PayerTechType2",        
             siType=1, lPrec=2, lBegPos=2479, lEndPos=2482, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=58, szName="PayerTechNumber2",        
             siType=1, lPrec=256, lBegPos=2484, lEndPos=2741, lMaxLen=257}, 
         new stHdrOO4Ocol{siColId=59, szName="PayerTechType3",        
             siType=1, lPrec=2, lBegPos=2743, lEndPos=2746, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=60, szName="PayerTechNumber3",        
             siType=1, lPrec=256, lBegPos=2748, lEndPos=3005, lMaxLen=257}, 
         new stHdrOO4Ocol{siColId=61, szName="PayerWebsite",        
             siType=1, lPrec=256, lBegPos=3007, lEndPos=3264, lMaxLen=257}, 
         new stHdrOO4Ocol{siColId=62, szName="PayeeIdName",        
             siType=1, lPrec=60, lBegPos=3266, lEndPos=3327, lMaxLen=61}, 
         new stHdrOO4Ocol{siColId=63, szName="PayeeIdQual",        
             siType=1, lPrec=2, lBegPos=3329, lEndPos=3332, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=64, szName="PayeeIdCode",        
             siType=1, lPrec=80, lBegPos=3334, lEndPos=3415, lMaxLen=81}, 
         new stHdrOO4Ocol{siColId=65, szName="PayeeAddress1",        
             siType=1, lPrec=55, lBegPos=3417, lEndPos=3473, lMaxLen=56}, 
         new stHdrOO4Ocol{siColId=66, szName="PayeeAddress2",        
             siType=1, lPrec=55, lBegPos=3475, lEndPos=3531, lMaxLen=56}, 
         new stHdrOO4Ocol{siColId=67, szName="PayeeCity",        
             siType=1, lPrec=30, lBegPos=3533, lEndPos=3564, lMaxLen=31}, 
         new stHdrOO4Ocol{siColId=68, szName="PayeeState",        
             siType=1, lPrec=2, lBegPos=3566, lEndPos=3569, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=69, szName="PayeePostal",        
             siType=1, lPrec=15, lBegPos=3571, lEndPos=3587, lMaxLen=16}, 
         new stHdrOO4Ocol{siColId=70, szName="PayeeCountry",        
             siType=1, lPrec=3, lBegPos=3589, lEndPos=3593, lMaxLen=4}, 
         new stHdrOO4Ocol{siColId=71, szName="PayeeStateLN",        
             siType=1, lPrec=50, lBegPos=3595, lEndPos=3646, lMaxLen=51}, 
         new stHdrOO4Ocol{siColId=72, szName="PayeeNCPDPPN",        
             siType=1, lPrec=50, lBegPos=3648, lEndPos=3699, lMaxLen=51}, 
         new stHdrOO4Ocol{siColId=73, szName="PayeeId",        
             siType=1, lPrec=50, lBegPos=3701, lEndPos=3752, lMaxLen=51}, 
         new stHdrOO4Ocol{siColId=74, szName="PayeeTaxId",        
             siType=1, lPrec=50, lBegPos=3754, lEndPos=3805, lMaxLen=51}, 
         new stHdrOO4Ocol{siColId=75, szName="TransmCode",        
             siType=1, lPrec=2, lBegPos=3807, lEndPos=3810, lMaxLen=3}, 
         new stHdrOO4Ocol{siColId=76, szName="RDMName",        
             siType=1, lPrec=60, lBegPos=3812, lEndPos=3873, lMaxLen=61}, 
         new stHdrOO4Ocol{siColId=77, szName="RDMNumber",        
             siType=1, lPrec=256, lBegPos=3875, lEndPos=4132, lMaxLen=257}};
     // Entries are added in alphabetical order of name and take siIdxId 1 to 5 in that order. The
     // header's siPrimaryIdx counts zero-based list positions, so inserting an entry ahead of
     // EOBTSET_PRIMARY moves it and must be matched there.
     List<stHdrOO4Oindex>  list=new List<stHdrOO4Oindex>(); 
     // A single-column, non-unique key on column 15, EOBDate. siFldsInKey equals the number of ids
     // in siColIdxId, here one.
     list.Add(new stHdrOO4Oindex{
         szTableName="EOBTSET",  siIdxId=1, szName="EOBTSET_EOBDATE",  
         siPrimary=0,   siUnique=0,  
         siFldsInKey=1,  lKeyLen=10, siColIdxId=new short[]{15} });
      // A non-unique key on column 2, EOBFile.
      list.Add(new stHdrOO4Oindex{
          szTableName="EOBTSET",  siIdxId=2, szName="EOBTSET_EOBFILE",  
          siPrimary=0,   siUnique=0,  
          siFldsInKey=1,  lKeyLen=10, siColIdxId=new short[]{2} });
      // A non-unique key on column 6, PmtDate.
      list.Add(new stHdrOO4Oindex{
          szTableName="EOBTSET",  siIdxId=3, szName="EOBTSET_PMTDATE",  
          siPrimary=0,   siUnique=0,  
          siFldsInKey=1,  lKeyLen=10, siColIdxId=new short[]{6} });
      // This is the only entry with siPrimary and siUnique set, keyed on column 1, EOBTSet. Its
      // siIdxId is 4, but it sits at zero-based position 3 in the list, and 3 is the value the
      // header stores as siPrimaryIdx.
      list.Add(new stHdrOO4Oindex{
          szTableName="EOBTSET",  siIdxId=4, szName="EOBTSET_PRIMARY",  
          siPrimary=1,   siUnique=1,  
          siFldsInKey=1,  lKeyLen=10, siColIdxId=new short[]{1} });
      // A non-unique key on column 16, TrxPmtId. It is the fifth and last entry, matching siNumIdx
      // 5 in the header.
      list.Add(new stHdrOO4Oindex{
          szTableName="EOBTSET",  siIdxId=5, szName="EOBTSET_TRXPMTID",  
          siPrimary=0,   siUnique=0,  
          siFldsInKey=1,  lKeyLen=10, siColIdxId=new short[]{16} });
     // Assigned before the header is built, because the header's pIndex reads this property.
     this.EOBTSET_idx=list;
     // lRecSize 4134 is the last column's lEndPos, 4132, plus the same step of two used between
     // columns. siNumCol 77 and siNumIdx 5 are literal counts of the two lists and are never
     // recomputed from them. They must be edited together with the lists.
     this.EOBTSET_tab=new stHdrOO4Otbl{szTableName="EOBTSET",
            siNumCol=77, lRecSize=4134, lBufSize=4338,
            pColumn=this.EOBTSET_col,
            siNumIdx=5, siPrimaryIdx=3, pIndex=EOBTSET_idx};
    }
   }
}
