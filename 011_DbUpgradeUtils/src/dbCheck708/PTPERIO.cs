/*
 * Describes the PTPERIO table as data: fifteen columns laid end to end in a 146-byte record, five
 * indexes over those columns, and a stHdrOO4Otbl that bundles both lists with their counts. The
 * constructor fills the properties in a fixed order: columns first, then indexes, then the table
 * that refers to them. GetTableDefn returns the result. The layout is the one PTPERHIS uses after
 * its leading Id column.
 */
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

/**************************** PTPERIO.CS ******************************/
namespace DbUpgradeUtils.dbCheck708
{
   public class PTPERIO
   {
       public List<stHdrOO4Ocol> PTPERIO_col { set; get; }
       public List<stHdrOO4Oindex> PTPERIO_idx { set; get; }
       public stHdrOO4Otbl PTPERIO_tab { set; get; }

       /// <summary>
       /// Returns the object built in the constructor, or whatever a caller later assigned to
       /// PTPERIO_tab. Nothing is rebuilt from the column or index properties.
       /// </summary>
       public stHdrOO4Otbl GetTableDefn()
       {
          return PTPERIO_tab;
       }

       /// <summary>
       /// Every offset follows one rule: a column covers lBegPos to lEndPos = lBegPos + lMaxLen,
       /// and 2 bytes are skipped before the next one. Columns with siType 2 or 12 take 8 bytes
       /// whatever their lPrec, while siType 96 takes lPrec + 1. So Provider, with lPrec 10, runs
       /// 84 to 95, and Completed starts at 97.
       /// </summary>
       public PTPERIO()
       {
           /**************************** PTPERIO.CS ******************************/
           PTPERIO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,  szName  = "PtPerio",siType  = 2, lPrec = 10,lBegPos  = 0, lEndPos = 8,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 2,  szName  = "Patient",siType  = 2, lPrec = 10,lBegPos  = 10, lEndPos = 18,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 3,  szName  = "ChartDate",siType  = 12,lPrec =  1,lBegPos  = 20, lEndPos = 28,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 4,  szName  = "AppUser",siType  = 2, lPrec = 10,lBegPos  = 30, lEndPos = 38,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 5,  szName  = "AppDate",siType  = 12,lPrec =  1,lBegPos  = 40, lEndPos = 48,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 6,  szName  = "Deleted",siType  = 2, lPrec = 5,lBegPos  = 50, lEndPos = 58,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 7,  szName  = "Audit",siType  = 2, lPrec = 10,lBegPos  = 60, lEndPos = 68,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 8,    szName  = "ChartByType",siType  = 2, lPrec =  5,lBegPos  = 70, lEndPos =  78,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 9,    szName  = "ProdType",siType  = 96,lPrec =  1,lBegPos  = 80, lEndPos = 82,lMaxLen  =  2},
                new stHdrOO4Ocol {siColId = 10,    szName  = "Provider",siType  = 96,lPrec = 10,lBegPos  = 84, lEndPos = 95,lMaxLen  =  11},
                new stHdrOO4Ocol {siColId = 11,    szName  = "Completed",siType  = 2, lPrec =  5,lBegPos  = 97, lEndPos = 105,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 12,    szName  = "PerExam",siType  = 96,lPrec =  6,lBegPos  = 107, lEndPos = 114,lMaxLen  =  7},
                new stHdrOO4Ocol {siColId = 13,    szName  = "OrigPtPerio",siType  = 2, lPrec = 10,lBegPos  = 116, lEndPos = 124,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 14,    szName  = "DelDate",siType  =12, lPrec = 1,lBegPos  = 126, lEndPos =134,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 15,    szName  = "DelUser",siType  =2, lPrec = 10,lBegPos  = 136, lEndPos =144,lMaxLen  =  8}
            };

           List<stHdrOO4Oindex> PTPERIO_idx0 = new List<stHdrOO4Oindex>();
           // This is the only two-field key here. siColIdxId lists AppUser (4) then Deleted (6),
           // so siFldsInKey is 2 and lKeyLen is 20, compared with 10 for the single-field keys
           // that follow.
           PTPERIO_idx0.Add(new stHdrOO4Oindex
           {
               szTableName = "PTPERIO", siIdxId = 1, szName = "PTPERIO_APPUSERDELKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 4, 6 }
           });
           // This entry uses the same leading column as the one above, but keys on AppUser alone.
           PTPERIO_idx0.Add(new stHdrOO4Oindex
           {
               szTableName = "PTPERIO", siIdxId = 2, szName = "PTPERIO_APPUSERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4}
           });
           PTPERIO_idx0.Add(new stHdrOO4Oindex
           {
               szTableName = "PTPERIO", siIdxId = 3, szName = "PTPERIO_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 }
           });
           PTPERIO_idx0.Add(new stHdrOO4Oindex
           {
               szTableName = "PTPERIO", siIdxId = 4, szName = "PTPERIO_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }
           });
           // The primary entry is last in the list, at position 4, which is why siPrimaryIdx below
           // is 4 and not its siIdxId of 5. Reordering these Add calls means changing siPrimaryIdx
           // as well.
           PTPERIO_idx0.Add(new stHdrOO4Oindex
           {
               szTableName = "PTPERIO", siIdxId = 5, szName = "PTPERIO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
           });

           PTPERIO_idx = PTPERIO_idx0;

           // lRecSize 146 is the final lEndPos, 144, plus the 2-byte gap. lBufSize is a separate
           // literal and is not derived from the columns.
           PTPERIO_tab = new stHdrOO4Otbl
           {
               szTableName = "PTPERIO", siNumCol = 15, lRecSize =  146, lBufSize = 210, pColumn = PTPERIO_col, siNumIdx = 5, siPrimaryIdx = 4, pIndex = PTPERIO_idx
           };

       }


    }
}
