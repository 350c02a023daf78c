/*
 * Builds, in the constructor, a description of the PTGENDER table with eight columns, their byte
 * positions in a record, and one unique primary index on the first column. The column list and the
 * index list are kept in their own properties and then passed into a table header, so the header
 * holds the same list instances. GetTableDefn only hands back that header, so the constructor must
 * run before anything reads it.
 */
namespace DbUpgradeUtils.dbCheck706
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    /// <summary>
    /// Table definition code for PTGENDER
    /// </summary>
 
    public class PTGENDER
    {
      public List<stHdrOO4Ocol> PTGENDER_col {get; set;} 
      public List<stHdrOO4Oindex> PTGENDER_idx {get; set;} 
      public stHdrOO4Otbl PTGENDER_tab {get; set;} 
      /// <summary>
      /// Returns the header exactly as last assigned and builds nothing. If PTGENDER_col or
      /// PTGENDER_idx is later given a new list, the header keeps the old one.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
            return PTGENDER_tab ;
      } 
      public PTGENDER()
      {
              // Each column starts two bytes after the previous one ends, and lEndPos = lBegPos +
              // lMaxLen. For example, PtSOther runs 20 + 256 = 276, so PtSDeclined begins at 278.
              // Text entries with lPrec 255 take lMaxLen 256.
              PTGENDER_col = new List<stHdrOO4Ocol>()
                {
              new stHdrOO4Ocol { siColId = 1,  szName = "Patient", siType = 2,  lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 2,  szName = "PtSexOrient", siType = 2,  lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 3,  szName = "PtSOther", siType = 1,  lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 }, 
              new stHdrOO4Ocol { siColId = 4,  szName = "PtSDeclined", siType = 2,  lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 5,  szName = "PtGenderId", siType = 2,  lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 6,  szName = "PtGOther", siType = 1,  lPrec = 255, lBegPos = 298, lEndPos = 554, lMaxLen = 256 }, 
              new stHdrOO4Ocol { siColId = 7,  szName = "PtGDeclined", siType = 2,  lPrec = 5, lBegPos = 556, lEndPos = 564, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 8,  szName = "Audit", siType = 2,  lPrec = 10, lBegPos = 566, lEndPos = 574, lMaxLen = 8 }
                } ;
              
              // siColIdxId holds siColId values, so { 1 } is Patient. lKeyLen 10 equals that
              // column's lPrec.
              List<stHdrOO4Oindex> i = new List<stHdrOO4Oindex>();
              i.Add(new stHdrOO4Oindex { szTableName = "PTGENDER", siIdxId = 1,  szName = "PTGENDER_PRIMARY", siPrimary = 1, siUnique = 1,  siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }); 
              PTGENDER_idx = i;
			  
              // siNumCol and siNumIdx are literals and must match the list counts. lRecSize 576 is
              // the last lEndPos, 574, plus 2. siPrimaryIdx 0 is the primary index's position in
              // the list, not its siIdxId.
              PTGENDER_tab = new stHdrOO4Otbl { szTableName = "PTGENDER", siNumCol = 8, lRecSize = 576, lBufSize = 602, pColumn = PTGENDER_col , siNumIdx = 1, siPrimaryIdx = 0, pIndex =  PTGENDER_idx } ;
      }
 
    }

}
