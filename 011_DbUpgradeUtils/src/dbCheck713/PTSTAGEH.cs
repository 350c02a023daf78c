/*
 * Describes the PTSTAGEH table as constant data. Its seven columns are the PTSTAGE columns, with
 * the same names, siType, lPrec and widths in the same order, preceded by a PtStageH column. It
 * has three index records and a header with literal sizes. The constructor fills the columns, then
 * the indexes, then the header that references both, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Net.Mail;

using DbUpgradeUtils.dbCheckShared;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck713
{
  /// <summary>
  /// Every instance builds the same description from constants; the constructor takes no arguments.
  /// </summary>
  public class PTSTAGEH
  {
    /// <summary>
    /// Because PtStageH takes 0–8 plus the 2-position gap, each other column lies 10 positions
    /// later than its PTSTAGE counterpart.
    /// </summary>
    public List<stHdrOO4Ocol> PTSTAGEH_col { get; set; }
    /// <summary>
    /// Three index descriptors ordered APPTKEY, PRIMARY, PTSTAGEKEY, so the zero-based siPrimaryIdx
    /// of 1 picks the middle entry; reordering them requires updating it.
    /// </summary>
    public List<stHdrOO4Oindex> PTSTAGEH_idx { get; set; }
    /// <summary>
    /// siNumCol (7), siNumIdx (3), lRecSize (64) and lBufSize (90) are literals that must be kept
    /// in step with the lists by hand.
    /// </summary>
    public stHdrOO4Otbl PTSTAGEH_tab { get; set; }

    /// <summary>
    /// Returns whatever PTSTAGEH_tab currently holds, including any value a caller set through the
    /// public setter.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return this.PTSTAGEH_tab;
    }

    /// <summary>
    /// The header block must follow the column and index blocks, because it reads both properties;
    /// before them, it would receive null.
    /// </summary>
    public PTSTAGEH()
    {
      //##########PTSTAGEH_col BEGIN
      this.PTSTAGEH_col =
                    new List<stHdrOO4Ocol>() { 
                              
                    new stHdrOO4Ocol()
                          {
                          // Positions keep lBegPos = previous lEndPos + 2 and lMaxLen = lEndPos −
                          // lBegPos. PtStageH 0–8 and PtStage 10–18 move PTSTAGE's StageCode from
                          // 30–32 to 40–42 here, and Audit ends at 62. That end plus 2 gives
                          // lRecSize 64, which is 10 more than PTSTAGE's 54.
                          siColId =    1,
                          szName =     "PtStageH",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    0,
                          lEndPos =    8,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    2,
                          szName =     "PtStage",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    10,
                          lEndPos =    18,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    3,
                          szName =     "Appointment",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    20,
                          lEndPos =    28,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    4,
                          szName =     "StageSet",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    30,
                          lEndPos =    38,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    5,
                          szName =     "StageCode",
                          siType =     96,
                          lPrec =      1,
                          lBegPos =    40,
                          lEndPos =    42,
                          lMaxLen =    2
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    6,
                          szName =     "StageStart",
                          siType =     12,
                          lPrec =      1,
                          lBegPos =    44,
                          lEndPos =    52,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    7,
                          szName =     "Audit",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    54,
                          lEndPos =    62,
                          lMaxLen =    8
                          }
            };
      //##########PTSTAGEH_col END

      //##########PTSTAGEH_idx BEGIN
      this.PTSTAGEH_idx =
                    new List<stHdrOO4Oindex>() { 
         
                    new stHdrOO4Oindex()
                          {
                          // Keys use this table's own siColId numbers: APPTKEY uses 3
                          // (Appointment, which is 2 in PTSTAGE), PTSTAGEKEY uses 2 (PtStage), and
                          // PRIMARY uses 1 (PtStageH). Only PRIMARY has siPrimary and siUnique
                          // set. Each lKeyLen of 10 matches the key column's lPrec, not its
                          // lMaxLen of 8.
                          szTableName =  "PTSTAGEH",
                          siIdxId =      1,
                          szName =       "PTSTAGEH_APPTKEY",
                          siPrimary =    0, 
                          siUnique =     0,  
                          siFldsInKey =  1, 
                          lKeyLen =      10,    
                          siColIdxId =   new short[] { 3 }
                          },

                    new stHdrOO4Oindex()
                          {
                          szTableName =  "PTSTAGEH",
                          siIdxId =      2,
                          szName =       "PTSTAGEH_PRIMARY",
                          siPrimary =    1, 
                          siUnique =     1,  
                          siFldsInKey =  1, 
                          lKeyLen =      10,    
                          siColIdxId =   new short[] { 1 }
                          },

                    new stHdrOO4Oindex()
                          {
                          szTableName =  "PTSTAGEH",
                          siIdxId =      3,
                          szName =       "PTSTAGEH_PTSTAGEKEY",
                          siPrimary =    0, 
                          siUnique =     0,  
                          siFldsInKey =  1, 
                          lKeyLen =      10,    
                          siColIdxId =   new short[] { 2 }
                          },

                    };
      //##########PTSTAGEH_idx END


      //##########PTSTAGEH_tab BEGIN
      this.PTSTAGEH_tab =
                    
                    new stHdrOO4Otbl()            
                          {
                          szTableName =  "PTSTAGEH",
                          siNumCol =     7,
                          lRecSize =     64,
                          lBufSize =     90,       
                          pColumn =      PTSTAGEH_col,
                          siNumIdx =     3,   
                          siPrimaryIdx = 1,
                          pIndex =       PTSTAGEH_idx
                          };
    }
  }
}
