using System.Collections.Generic;
using System.Net.Mail;

using DbUpgradeUtils.dbCheckShared;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck713
{
  /// <summary>
  /// Layout of the PTSDRUGH table. It matches PTSDRUG with PtSDrugH inserted as column 1, so every
  /// PTSDRUG column shifts by one siColId and 10 bytes.
  /// </summary>
  public class PTSDRUGH
  {
    /// <summary>
    /// Eighteen entries in siColId order. siNumCol must equal this count, and index siColIdxId
    /// values rely on these ids.
    /// </summary>
    public List<stHdrOO4Ocol> PTSDRUGH_col { get; set; }
    public List<stHdrOO4Oindex> PTSDRUGH_idx { get; set; }
    /// <summary>
    /// Built from the same list instances as PTSDRUGH_col and PTSDRUGH_idx.
    /// </summary>
    public stHdrOO4Otbl PTSDRUGH_tab { get; set; }

    /// <summary>
    /// Returns the table object assembled by the constructor.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return this.PTSDRUGH_tab;
    }

    /// <summary>
    /// The 2-byte gap rule holds throughout. Drug spans 30 to 41 (11 bytes), so AnesUnit starts at
    /// 43. ShortName spans 173 to 189, so lRecSize is 189 + 2 = 191, which is 10 more than
    /// PTSDRUG's 181 because of the extra leading column.
    /// </summary>
    public PTSDRUGH()
    {
      //##########PTSDRUGH_col BEGIN
      this.PTSDRUGH_col =
                    new List<stHdrOO4Ocol>() { 
                              
                    new stHdrOO4Ocol()
                          {
                          // Column 1 is the primary key column. Its id is what PTSDRUGH_PRIMARY's
                          // siColIdxId { 1 } refers to.
                          siColId =    (short)1,
                          szName =     "PtSDrugH",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)0,
                          lEndPos =    (long)8,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)2,
                          szName =     "PtSDrug",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)10,
                          lEndPos =    (long)18,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)3,
                          szName =     "Appointment",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)20,
                          lEndPos =    (long)28,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)4,
                          szName =     "Drug",
                          siType =     (short)96,
                          lPrec =      (long)10,
                          lBegPos =    (long)30,
                          lEndPos =    (long)41,
                          lMaxLen =    (long)11
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)5,
                          szName =     "AnesUnit",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)43,
                          lEndPos =    (long)51,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)6,
                          szName =     "AnesDelv",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)53,
                          lEndPos =    (long)61,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)7,
                          szName =     "AnesGaug",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)63,
                          lEndPos =    (long)71,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)8,
                          szName =     "Deleted",
                          siType =     (short)2,
                          lPrec =      (long)5,
                          lBegPos =    (long)73,
                          lEndPos =    (long)81,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)9,
                          szName =     "Audit",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)83,
                          lEndPos =    (long)91,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)10,
                          szName =     "Order",
                          siType =     (short)2,
                          lPrec =      (long)5,
                          lBegPos =    (long)93,
                          lEndPos =    (long)101,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)11,
                          szName =     "OtherDrug",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)103,
                          lEndPos =    (long)111,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)12,
                          szName =     "Waste",
                          siType =     (short)2,
                          lPrec =      (long)5,
                          lBegPos =    (long)113,
                          lEndPos =    (long)121,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)13,
                          szName =     "WasteAmount",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)123,
                          lEndPos =    (long)131,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)14,
                          szName =     "WasteDeleted",
                          siType =     (short)2,
                          lPrec =      (long)5,
                          lBegPos =    (long)133,
                          lEndPos =    (long)141,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)15,
                          szName =     "WasteAudit",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)143,
                          lEndPos =    (long)151,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)16,
                          szName =     "SDrugHType",
                          siType =     (short)2,
                          lPrec =      (long)5,
                          lBegPos =    (long)153,
                          lEndPos =    (long)161,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)17,
                          szName =     "IsContinued",
                          siType =     (short)2,
                          lPrec =      (long)5,
                          lBegPos =    (long)163,
                          lEndPos =    (long)171,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)18,
                          szName =     "ShortName",
                          siType =     (short)1,
                          lPrec =      (long)15,
                          lBegPos =    (long)173,
                          lEndPos =    (long)189,
                          lMaxLen =    (long)16
                          }
            };
      //##########PTSDRUGH_col END

      //##########PTSDRUGH_idx BEGIN
      this.PTSDRUGH_idx =
                    new List<stHdrOO4Oindex>() { 
         
                    new stHdrOO4Oindex()
                          {
                          // Three indexes. PRIMARY sits at list position 1, which is why
                          // siPrimaryIdx is 1 while its siIdxId is 2. APPTKEY keys on column 3
                          // (Appointment) and PTSDRUGKEY on column 2 (PtSDrug); both are
                          // non-unique. siNumIdx must stay 3.
                          szTableName =  "PTSDRUGH",
                          siIdxId =      (short)1,
                          szName =       "PTSDRUGH_APPTKEY",
                          siPrimary =    (short)0, 
                          siUnique =     (short)0,  
                          siFldsInKey =  (short)1, 
                          lKeyLen =      (long) 10,    
                          siColIdxId =   new short[] { 3 }
                          },

                    new stHdrOO4Oindex()
                          {
                          szTableName =  "PTSDRUGH",
                          siIdxId =      (short)2,
                          szName =       "PTSDRUGH_PRIMARY",
                          siPrimary =    (short)1, 
                          siUnique =     (short)1,  
                          siFldsInKey =  (short)1, 
                          lKeyLen =      (long) 10,    
                          siColIdxId =   new short[] { 1 }
                          },

                    new stHdrOO4Oindex()
                          {
                          szTableName =  "PTSDRUGH",
                          siIdxId =      (short)3,
                          szName =       "PTSDRUGH_PTSDRUGKEY",
                          siPrimary =    (short)0, 
                          siUnique =     (short)0,  
                          siFldsInKey =  (short)1, 
                          lKeyLen =      (long) 10,    
                          siColIdxId =   new short[] { 2 }
                          },

                    };
      //##########PTSDRUGH_idx END


      //##########PTSDRUGH_tab BEGIN
      this.PTSDRUGH_tab =
                    
                    new stHdrOO4Otbl()            
                          {
                          szTableName =  "PTSDRUGH",
                          siNumCol =     (short)18,
                          lRecSize =     (long)191,
                          lBufSize =     (long)286,       
                          pColumn =      PTSDRUGH_col,
                          siNumIdx =     (short)3,   
                          siPrimaryIdx = (short)1,
                          pIndex =       PTSDRUGH_idx
                          };
    }
  }
}
