/*
 * Builds the PTGUAR table definition in its constructor. It has nine columns, a non-unique index
 * on Patient and a unique primary key on the pair RespPatient, Patient. Unlike PTGUAHIS, it has no
 * separate id column, so only the pair makes a row unique. The column and index lists are stored
 * in properties and also referenced by the header that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck706
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    /// <summary>
    /// Table definition code for PTGUAR
    /// </summary>
 
    public class PTGUAR
    {
      public List<stHdrOO4Ocol> PTGUAR_col {get; set;} 
      public List<stHdrOO4Oindex> PTGUAR_idx {get; set;} 
      public stHdrOO4Otbl PTGUAR_tab {get; set;} 
      public stHdrOO4Otbl GetTableDefn()
      {
            return PTGUAR_tab ;
      } 
      public PTGUAR()
      {
              // Offsets run in 10-byte steps of 8 data bytes plus a 2-byte gap. The exception is
              // RespRelation, with 16 bytes at 50–66, which pushes Deleted to 68.
              PTGUAR_col = new List<stHdrOO4Ocol>()
                {
              new stHdrOO4Ocol { siColId = 1,  szName = "RespPatient", siType = 2,  lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 2,  szName = "Patient", siType = 2,  lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 3,  szName = "IsPrimaryGuarantor", siType = 2,  lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 4,  szName = "IsSecondaryGuarantor", siType = 2,  lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 5,  szName = "IsPolicyGuarantor", siType = 2,  lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 6,  szName = "RespRelation", siType = 96,  lPrec = 15, lBegPos = 50, lEndPos = 66, lMaxLen = 16 }, 
              new stHdrOO4Ocol { siColId = 7,  szName = "Deleted", siType = 2,  lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 8,  szName = "Audit", siType = 2,  lPrec = 10, lBegPos = 78, lEndPos = 86, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 9,  szName = "Inactive", siType = 2,  lPrec = 5, lBegPos = 88, lEndPos = 96, lMaxLen = 8 }
                } ;
              
              List<stHdrOO4Oindex> i = new List<stHdrOO4Oindex>();
              // Non-unique index on column 2 (Patient), so many rows may share one patient.
              i.Add(new stHdrOO4Oindex { szTableName = "PTGUAR", siIdxId = 1,  szName = "PTGUAR_PATIENTKEY", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }); 
              // The composite primary key lists RespPatient then Patient, and lKeyLen 20 is their
              // two lPrec values of 10. Uniqueness holds only for the pair, not for either column
              // alone.
              i.Add(new stHdrOO4Oindex { szTableName = "PTGUAR", siIdxId = 2,  szName = "PTGUAR_PRIMARY", siPrimary = 1, siUnique = 1,  siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } }); 
              PTGUAR_idx = i;
			  
              // lRecSize 98 is Inactive's lEndPos, 96, plus 2. siPrimaryIdx 1 points at the second
              // list entry.
              PTGUAR_tab = new stHdrOO4Otbl { szTableName = "PTGUAR", siNumCol = 9, lRecSize = 98, lBufSize = 138, pColumn = PTGUAR_col , siNumIdx = 2, siPrimaryIdx = 1, pIndex =  PTGUAR_idx } ;
      }
 
    }

}
