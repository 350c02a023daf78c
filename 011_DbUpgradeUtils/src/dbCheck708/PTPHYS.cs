/*
 * Supplies the PTPHYS table definition: seven columns and two indexes, combined into the
 * stHdrOO4Otbl that the constructor builds and GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

/**************************** PTPHYS.CS ******************************/
namespace DbUpgradeUtils.dbCheck708
{
   public class PTPHYS
   {
       public List<stHdrOO4Ocol> PTPHYS_col { set; get; }
       public List<stHdrOO4Oindex> PTPHYS_idx { set; get; }
       public stHdrOO4Otbl PTPHYS_tab { set; get; }

       public stHdrOO4Otbl GetTableDefn()
       {
          return PTPHYS_tab;
       }

       /// <summary>
       /// Comment is the only siType 1 column. Its lPrec of 4000 gives an lMaxLen of 4001, so it
       /// spans 40 to 4041 and pushes Deleted to 4043 and Audit to 4053.
       /// </summary>
       public PTPHYS()
       {
           /**************************** PTPHYS.CS ******************************/
           PTPHYS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,    szName  = "PtPhys",siType  = 2, lPrec = 10,lBegPos  =  0, lEndPos =  8,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 2,    szName  = "Patient",siType  = 2, lPrec = 10,lBegPos  = 10, lEndPos = 18,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 3,    szName  = "Physician",siType  = 2, lPrec = 10,lBegPos  = 20, lEndPos = 28,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 4,    szName  = "IsPrimary",siType  = 2, lPrec =  5,lBegPos  = 30, lEndPos = 38,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 5,    szName  = "Comment",siType  = 1, lPrec = 4000,lBegPos  = 40, lEndPos = 4041,lMaxLen  =  4001},
                new stHdrOO4Ocol {siColId = 6,    szName  = "Deleted",siType  = 2, lPrec =  5,lBegPos  = 4043, lEndPos = 4051,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 7,    szName  = "Audit",siType  = 2, lPrec = 10,lBegPos  =4053, lEndPos = 4061,lMaxLen  =  8}
            };

           List<stHdrOO4Oindex> PTPHYS_idx0 = new List<stHdrOO4Oindex>();
           // This index is on Patient (column 2). siColIdxId holds siColId values, which in this
           // table equal the list position plus one.
           PTPHYS_idx0.Add(new stHdrOO4Oindex
           {
               szTableName = "PTPHYS", siIdxId = 1, szName = "PTPHYS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }
           });
           PTPHYS_idx0.Add(new stHdrOO4Oindex
           {
               szTableName = "PTPHYS", siIdxId = 2, szName = "PTPHYS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
           });

           PTPHYS_idx = PTPHYS_idx0;

           // lRecSize 4063 is Audit's lEndPos, 4061, plus the usual 2-byte gap, so any change to
           // Comment's length shifts every later offset and this size. siPrimaryIdx 1 is the
           // primary entry's position in the list.
           PTPHYS_tab = new stHdrOO4Otbl
           {
               szTableName = "PTPHYS", siNumCol = 7, lRecSize =  4063, lBufSize = 4090, pColumn = PTPHYS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTPHYS_idx
           };

       }

    }
}
