/*
 * Builds an in-memory description of the PTPERHIS table in the constructor, where every value is a
 * literal and no database is read or written. The description has sixteen column entries with byte
 * offsets in a record, three index entries that point at columns by siColId, and one stHdrOO4Otbl
 * that ties both lists together with counts and sizes. Callers create a PTPERHIS and read the
 * result through GetTableDefn or the public properties.
 */
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

/**************************** PTPERHIS.CS ******************************/
namespace DbUpgradeUtils.dbCheck708
{
   public class PTPERHIS
   {
       /// <summary>
       /// Columns are in siColId order, 1 to 16, and the index entries refer to these ids rather
       /// than to list positions.
       /// </summary>
       public List<stHdrOO4Ocol> PTPERHIS_col { set; get; }
       public List<stHdrOO4Oindex> PTPERHIS_idx { set; get; }
       /// <summary>
       /// The setter is public, so any code that replaces this value changes what later
       /// GetTableDefn calls return.
       /// </summary>
       public stHdrOO4Otbl PTPERHIS_tab { set; get; }

       public stHdrOO4Otbl GetTableDefn()
       {
          return PTPERHIS_tab;
       }

       /// <summary>
       /// Columns 2 to 16 repeat PTPERIO's columns with the same names, siType, lPrec and lMaxLen,
       /// each moved 10 bytes later to make room for Id at offset 0. Each column covers lBegPos to
       /// lEndPos = lBegPos + lMaxLen, and the next column starts 2 bytes after that: ProdType runs
       /// 90 to 92 and Provider runs 94 to 105.
       /// </summary>
       public PTPERHIS()
       {
           /**************************** PTPERHIS.CS ******************************/
           PTPERHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,    szName  = "Id", siType  = 2, lPrec = 10,lBegPos  =  0, lEndPos =  8,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 2,    szName  = "PtPerio",siType  = 2, lPrec = 10,lBegPos  = 10, lEndPos = 18,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 3,    szName  = "Patient",siType  = 2, lPrec = 10,lBegPos  = 20, lEndPos = 28,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 4,    szName  = "ChartDate",siType  = 12,lPrec =  1,lBegPos  = 30, lEndPos = 38,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 5,    szName  = "AppUser",siType  = 2, lPrec = 10,lBegPos  = 40, lEndPos = 48,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 6,    szName  = "AppDate",siType  = 12,lPrec =  1,lBegPos  = 50, lEndPos = 58,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 7,    szName  = "Deleted",siType  = 2, lPrec =  5,lBegPos  = 60, lEndPos = 68,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 8,    szName  = "Audit",siType  = 2, lPrec = 10,lBegPos  = 70, lEndPos = 78,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 9,    szName  = "ChartByType",siType  = 2, lPrec =  5,lBegPos  = 80, lEndPos =  88,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 10,   szName  = "ProdType",siType  = 96,lPrec =  1,lBegPos  = 90, lEndPos = 92,lMaxLen  =  2},
                new stHdrOO4Ocol {siColId = 11,   szName  = "Provider",siType  = 96,lPrec = 10,lBegPos  = 94, lEndPos = 105,lMaxLen  =  11},
                new stHdrOO4Ocol {siColId = 12,   szName  = "Completed",siType  = 2, lPrec =  5,lBegPos  = 107, lEndPos = 115,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 13,   szName  = "PerExam",siType  = 96,lPrec =  6,lBegPos  = 117, lEndPos = 124,lMaxLen  =  7},
                new stHdrOO4Ocol {siColId = 14,   szName  = "OrigPtPerio",siType  = 2, lPrec = 10,lBegPos  = 126, lEndPos = 134,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 15,   szName  = "DelDate",siType  =12, lPrec = 1,lBegPos  = 136, lEndPos =144,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 16,   szName  = "DelUser",siType  =2, lPrec = 10,lBegPos  = 146, lEndPos =154,lMaxLen  =  8}
            };

           List<stHdrOO4Oindex> PTPERHIS_idx0 = new List<stHdrOO4Oindex>();
           PTPERHIS_idx0.Add(new stHdrOO4Oindex
           {
               szTableName = "PTPERHIS", siIdxId = 1, szName = "PTPERHIS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 }
           });
           // This is the only entry with siPrimary and siUnique set to 1. It sits at list position
           // 1, which is the value given to siPrimaryIdx below.
           PTPERHIS_idx0.Add(new stHdrOO4Oindex
           {
               szTableName = "PTPERHIS", siIdxId = 2, szName = "PTPERHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
           });
           PTPERHIS_idx0.Add(new stHdrOO4Oindex
           {
               szTableName = "PTPERHIS", siIdxId = 3, szName = "PTPERHIS_PTPERIO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }
           });

           PTPERHIS_idx = PTPERHIS_idx0;

           // The table must be built after both lists, because it reads both properties, and those
           // stay null until they are set. lRecSize 156 is the last lEndPos, 154, plus the 2-byte
           // gap. siNumCol and siNumIdx restate the 16 and 3 entries above and must be changed
           // along with them.
           PTPERHIS_tab = new stHdrOO4Otbl
           {
               szTableName = "PTPERHIS", siNumCol = 16, lRecSize =  156, lBufSize = 226, pColumn = PTPERHIS_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTPERHIS_idx
           };

       }


    }
}
