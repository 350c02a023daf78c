using System.Collections.Generic;
using System.Net.Mail;

using DbUpgradeUtils.dbCheckShared;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck713
{
  /// <summary>
  /// Layout of the PTSDRUG table: seventeen columns and two indexes. The primary index is the
  /// second list entry.
  /// </summary>
  public class PTSDRUG
  {
    /// <summary>
    /// Entries are in siColId order, 1 to 17. siNumCol must stay equal to the list's count.
    /// </summary>
    public List<stHdrOO4Ocol> PTSDRUG_col { get; set; }
    public List<stHdrOO4Oindex> PTSDRUG_idx { get; set; }
    /// <summary>
    /// Shares the column and index list instances assigned in the constructor.
    /// </summary>
    public stHdrOO4Otbl PTSDRUG_tab { get; set; }

    /// <summary>
    /// Returns the table built in the constructor. Callers get the shared object, not a copy.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return this.PTSDRUG_tab;
    }

    /// <summary>
    /// Columns are packed with a 2-byte gap after each one. Drug runs from 20 to 31 (11 bytes), so
    /// AnesUnit starts at 33. ShortName ends at 179, which gives lRecSize 181. A column whose
    /// length is not 8 shifts every later offset, so changing Drug or ShortName lengths means
    /// recomputing all following positions.
    /// </summary>
    public PTSDRUG()
    {
      //##########PTSDRUG_col BEGIN
      this.PTSDRUG_col =
                    new List<stHdrOO4Ocol>() { 
                              
                    new stHdrOO4Ocol()
                          {
                          // lMaxLen equals lEndPos - lBegPos for every column here. ShortName, for
                          // example, is 179 - 163 = 16 with lPrec 15.
                          siColId =    (short)1,
                          szName =     "PtSDrug",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)0,
                          lEndPos =    (long)8,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)2,
                          szName =     "Appointment",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)10,
                          lEndPos =    (long)18,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)3,
                          szName =     "Drug",
                          siType =     (short)96,
                          lPrec =      (long)10,
                          lBegPos =    (long)20,
                          lEndPos =    (long)31,
                          lMaxLen =    (long)11
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)4,
                          szName =     "AnesUnit",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)33,
                          lEndPos =    (long)41,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)5,
                          szName =     "AnesDelv",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)43,
                          lEndPos =    (long)51,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)6,
                          szName =     "AnesGaug",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)53,
                          lEndPos =    (long)61,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)7,
                          szName =     "Deleted",
                          siType =     (short)2,
                          lPrec =      (long)5,
                          lBegPos =    (long)63,
                          lEndPos =    (long)71,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)8,
                          szName =     "Audit",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)73,
                          lEndPos =    (long)81,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)9,
                          szName =     "Order",
                          siType =     (short)2,
                          lPrec =      (long)5,
                          lBegPos =    (long)83,
                          lEndPos =    (long)91,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)10,
                          szName =     "OtherDrug",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)93,
                          lEndPos =    (long)101,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)11,
                          szName =     "Waste",
                          siType =     (short)2,
                          lPrec =      (long)5,
                          lBegPos =    (long)103,
                          lEndPos =    (long)111,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)12,
                          szName =     "WasteAmount",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)113,
                          lEndPos =    (long)121,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)13,
                          szName =     "WasteDeleted",
                          siType =     (short)2,
                          lPrec =      (long)5,
                          lBegPos =    (long)123,
                          lEndPos =    (long)131,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)14,
                          szName =     "WasteAudit",
                          siType =     (short)2,
                          lPrec =      (long)10,
                          lBegPos =    (long)133,
                          lEndPos =    (long)141,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)15,
                          szName =     "SDrugHType",
                          siType =     (short)2,
                          lPrec =      (long)5,
                          lBegPos =    (long)143,
                          lEndPos =    (long)151,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)16,
                          szName =     "IsContinued",
                          siType =     (short)2,
                          lPrec =      (long)5,
                          lBegPos =    (long)153,
                          lEndPos =    (long)161,
                          lMaxLen =    (long)8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    (short)17,
                          szName =     "ShortName",
                          siType =     (short)1,
                          lPrec =      (long)15,
                          lBegPos =    (long)163,
                          lEndPos =    (long)179,
                          lMaxLen =    (long)16
                          }
            };
      //##########PTSDRUG_col END

      //##########PTSDRUG_idx BEGIN
      this.PTSDRUG_idx =
                    new List<stHdrOO4Oindex>() { 
         
                    new stHdrOO4Oindex()
                          {
                          // The APPTKEY index is listed first, so siPrimaryIdx = 1 in the table is
                          // the zero-based list position of PTSDRUG_PRIMARY, not its siIdxId of 2.
                          // Reordering these entries requires updating siPrimaryIdx. siColIdxId {
                          // 2 } is Appointment, and it is non-unique, so many rows may share one
                          // appointment.
                          szTableName =  "PTSDRUG",
                          siIdxId =      (short)1,
                          szName =       "PTSDRUG_APPTKEY",
                          siPrimary =    (short)0, 
                          siUnique =     (short)0,  
                          siFldsInKey =  (short)1, 
                          lKeyLen =      (long) 10,    
                          siColIdxId =   new short[] { 2 }
                          },

                    new stHdrOO4Oindex()
                          {
                          szTableName =  "PTSDRUG",
                          siIdxId =      (short)2,
                          szName =       "PTSDRUG_PRIMARY",
                          siPrimary =    (short)1, 
                          siUnique =     (short)1,  
                          siFldsInKey =  (short)1, 
                          lKeyLen =      (long) 10,    
                          siColIdxId =   new short[] { 1 }
                          },

                    };
      //##########PTSDRUG_idx END


      //##########PTSDRUG_tab BEGIN
      this.PTSDRUG_tab =
                    
                    new stHdrOO4Otbl()            
                          {
                          szTableName =  "PTSDRUG",
                          siNumCol =     (short)17,
                          lRecSize =     (long)181,
                          lBufSize =     (long)270,       
                          pColumn =      PTSDRUG_col,
                          siNumIdx =     (short)2,   
                          siPrimaryIdx = (short)1,
                          pIndex =       PTSDRUG_idx
                          };
    }
  }
}
