/*
 * Describes the PTGENDRH table with nine columns, two indexes and a header that ties them
 * together, all built once in the constructor. The layout repeats PTGENDER's columns shifted ten
 * bytes later, behind a leading PtGendrH key column. The lists sit in their own properties and go
 * into the header that GetTableDefn returns, so the header shares those list instances.
 */
namespace DbUpgradeUtils.dbCheck706
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    /// <summary>
    /// Table definition code for PTGENDRH
    /// </summary>
 
    public class PTGENDRH
    {
      public List<stHdrOO4Ocol> PTGENDRH_col {get; set;} 
      public List<stHdrOO4Oindex> PTGENDRH_idx {get; set;} 
      public stHdrOO4Otbl PTGENDRH_tab {get; set;} 
      public stHdrOO4Otbl GetTableDefn()
      {
            return PTGENDRH_tab ;
      } 
      public PTGENDRH()
      {
              // Offsets chain with a two-byte gap, so Patient spans 10–18 and PtSexOrient starts
              // at 20. The 256-byte text columns follow the same rule: PtSOther spans 30 + 256 =
              // 286.
              PTGENDRH_col = new List<stHdrOO4Ocol>()
                {
              new stHdrOO4Ocol { siColId = 1,  szName = "PtGendrH", siType = 2,  lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 2,  szName = "Patient", siType = 2,  lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 3,  szName = "PtSexOrient", siType = 2,  lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 4,  szName = "PtSOther", siType = 1,  lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256 }, 
              new stHdrOO4Ocol { siColId = 5,  szName = "PtSDeclined", siType = 2,  lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 6,  szName = "PtGenderId", siType = 2,  lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 7,  szName = "PtGOther", siType = 1,  lPrec = 255, lBegPos = 308, lEndPos = 564, lMaxLen = 256 }, 
              new stHdrOO4Ocol { siColId = 8,  szName = "PtGDeclined", siType = 2,  lPrec = 5, lBegPos = 566, lEndPos = 574, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 9,  szName = "Audit", siType = 2,  lPrec = 10, lBegPos = 576, lEndPos = 584, lMaxLen = 8 }
                } ;
              
              List<stHdrOO4Oindex> i = new List<stHdrOO4Oindex>();
              // The non-unique Patient index is added first, so it has siIdxId 1 and sits at list
              // position 0.
              i.Add(new stHdrOO4Oindex { szTableName = "PTGENDRH", siIdxId = 1,  szName = "PTGENDRH_PATIENT", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }); 
              // The primary index is the second entry. Its siIdxId is 2, but the header refers to
              // it by position as siPrimaryIdx 1.
              i.Add(new stHdrOO4Oindex { szTableName = "PTGENDRH", siIdxId = 2,  szName = "PTGENDRH_PRIMARY", siPrimary = 1, siUnique = 1,  siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }); 
              PTGENDRH_idx = i;
			  
              // lRecSize 586 is the last lEndPos, 584, plus 2. The counts 9 and 2 are typed in by
              // hand and must be changed together with the lists.
              PTGENDRH_tab = new stHdrOO4Otbl { szTableName = "PTGENDRH", siNumCol = 9, lRecSize = 586, lBufSize = 618, pColumn = PTGENDRH_col , siNumIdx = 2, siPrimaryIdx = 1, pIndex =  PTGENDRH_idx } ;
      }
 
    }

}
