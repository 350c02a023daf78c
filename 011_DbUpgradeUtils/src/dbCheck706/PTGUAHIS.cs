/*
 * Sets up the PTGUAHIS table definition in the constructor. It has ten columns, a unique primary
 * index on its own PtGuaHis column, and two non-unique composite indexes over RespPatient and
 * Patient in opposite orders. The lists are stored in properties and also handed to the header
 * that GetTableDefn returns. Adding, removing or resizing a column means updating the later
 * offsets, lRecSize and siNumCol by hand, because nothing here computes them.
 */
namespace DbUpgradeUtils.dbCheck706
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    /// <summary>
    /// Table definition code for PTGUAHIS
    /// </summary>
 
    public class PTGUAHIS
    {
      public List<stHdrOO4Ocol> PTGUAHIS_col {get; set;} 
      public List<stHdrOO4Oindex> PTGUAHIS_idx {get; set;} 
      public stHdrOO4Otbl PTGUAHIS_tab {get; set;} 
      public stHdrOO4Otbl GetTableDefn()
      {
            return PTGUAHIS_tab ;
      } 
      public PTGUAHIS()
      {
              // RespRelation has lPrec 15 and lMaxLen 16, so it spans 60 + 16 = 76, and Deleted
              // starts two bytes later at 78. Every other column here takes 8 bytes.
              PTGUAHIS_col = new List<stHdrOO4Ocol>()
                {
              new stHdrOO4Ocol { siColId = 1,  szName = "PtGuaHis", siType = 2,  lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 2,  szName = "RespPatient", siType = 2,  lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 3,  szName = "Patient", siType = 2,  lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 4,  szName = "IsPrimaryGuarantor", siType = 2,  lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 5,  szName = "IsSecondaryGuarantor", siType = 2,  lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 6,  szName = "IsPolicyGuarantor", siType = 2,  lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 7,  szName = "RespRelation", siType = 96,  lPrec = 15, lBegPos = 60, lEndPos = 76, lMaxLen = 16 }, 
              new stHdrOO4Ocol { siColId = 8,  szName = "Deleted", siType = 2,  lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 9,  szName = "Audit", siType = 2,  lPrec = 10, lBegPos = 88, lEndPos = 96, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 10,  szName = "Inactive", siType = 2,  lPrec = 5, lBegPos = 98, lEndPos = 106, lMaxLen = 8 }
                } ;
              
              List<stHdrOO4Oindex> i = new List<stHdrOO4Oindex>();
              // The key is Patient (column 3) then RespPatient (column 2). lKeyLen 20 is the two
              // lPrec values of 10 added together.
              i.Add(new stHdrOO4Oindex { szTableName = "PTGUAHIS", siIdxId = 1,  szName = "PTGUAHIS_PATIENTKEY", siPrimary = 0, siUnique = 0,  siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 2 } }); 
              // The primary index is the second list entry, so the header's siPrimaryIdx is 1 even
              // though its siIdxId is 2.
              i.Add(new stHdrOO4Oindex { szTableName = "PTGUAHIS", siIdxId = 2,  szName = "PTGUAHIS_PRIMARY", siPrimary = 1, siUnique = 1,  siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }); 
              // Uses the same two columns in reverse order, so RespPatient leads this key. Like
              // PATIENTKEY, it is not unique.
              i.Add(new stHdrOO4Oindex { szTableName = "PTGUAHIS", siIdxId = 3,  szName = "PTGUAHIS_RESPKEY", siPrimary = 0, siUnique = 0,  siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } }); 
              PTGUAHIS_idx = i;
			  
              // lRecSize 108 is Inactive's lEndPos, 106, plus 2. siNumIdx 3 must track the three
              // entries added above.
              PTGUAHIS_tab = new stHdrOO4Otbl { szTableName = "PTGUAHIS", siNumCol = 10, lRecSize = 108, lBufSize = 154, pColumn = PTGUAHIS_col , siNumIdx = 3, siPrimaryIdx = 1, pIndex =  PTGUAHIS_idx } ;
      }
 
    }

}
