/*
 * Holds the fixed layout of the PTPERIT table: twelve columns packed into a 99-byte record and a
 * single unique primary index over the first four columns. The constructor builds the column list,
 * then the index list, then the stHdrOO4Otbl that points at both, and GetTableDefn returns that
 * object.
 */
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

/**************************** PTPERIT.CS ******************************/
namespace DbUpgradeUtils.dbCheck708
{
   public class PTPERIT
   {
       public List<stHdrOO4Ocol> PTPERIT_col { set; get; }
       public List<stHdrOO4Oindex> PTPERIT_idx { set; get; }
       public stHdrOO4Otbl PTPERIT_tab { set; get; }

       public stHdrOO4Otbl GetTableDefn()
       {
          return PTPERIT_tab;
       }

       /// <summary>
       /// Value1 to Value3 are siType 96 with lPrec 2, so each takes 3 bytes (39 to 42, 44 to 47
       /// and 49 to 52). DValue1 to DValue3 are siType 2 with lPrec 0, yet they still take 8 bytes
       /// like the other siType 2 columns.
       /// </summary>
       public PTPERIT()
       {
           /**************************** PTPERIT.CS ******************************/
           PTPERIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,  szName  = "PtPerio",siType  = 2, lPrec = 10,lBegPos  =  0, lEndPos =  8,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 2,  szName  = "PerCond",siType  = 96,lPrec =  6,lBegPos  = 10, lEndPos = 17,lMaxLen  =  7},
                new stHdrOO4Ocol {siColId = 3,  szName  = "Site",siType  = 2, lPrec =  5,lBegPos  = 19, lEndPos = 27,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 4,  szName  = "Section",siType  = 2, lPrec =  5,lBegPos  = 29, lEndPos = 37,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 5,  szName  = "Value1",siType  = 96,lPrec =  2,lBegPos  = 39, lEndPos = 42,lMaxLen  =  3},
                new stHdrOO4Ocol {siColId = 6,  szName  = "Value2",siType  = 96,lPrec =  2,lBegPos  = 44, lEndPos = 47,lMaxLen  =  3},
                new stHdrOO4Ocol {siColId = 7,  szName  = "Value3",siType  = 96,lPrec =  2,lBegPos  = 49, lEndPos = 52,lMaxLen  =  3},
                new stHdrOO4Ocol {siColId = 8,  szName  = "DValue1",siType  = 2, lPrec =  0,lBegPos  = 54, lEndPos = 62,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 9,  szName  = "DValue2",siType  = 2, lPrec =  0,lBegPos  = 64, lEndPos = 72,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 10, szName  = "DValue3",siType  = 2, lPrec =  0,lBegPos  = 74, lEndPos = 82,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 11, szName  = "Deleted",siType  = 2, lPrec =  5,lBegPos  = 84, lEndPos = 92,lMaxLen  =  8},
                new stHdrOO4Ocol {siColId = 12, szName  = "SiteName",siType  = 96,lPrec =  2,lBegPos  = 94, lEndPos = 97,lMaxLen  =  3}
            };

           List<stHdrOO4Oindex> PTPERIT_idx0 = new List<stHdrOO4Oindex>();
           // The key is PtPerio, PerCond, Site and Section, in that order. siFldsInKey 4 matches
           // the four ids in siColIdxId, while lKeyLen 39 is given as a literal.
           PTPERIT_idx0.Add(new stHdrOO4Oindex
           {
               szTableName = "PTPERIT", siIdxId = 1, szName = "PTPERIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 39, siColIdxId = new short[] { 1, 2, 3, 4 }
           });

           PTPERIT_idx = PTPERIT_idx0;

           // With only one index, the primary entry sits at position 0, so siPrimaryIdx is 0.
           // lRecSize 99 is SiteName's lEndPos, 97, plus 2.
           PTPERIT_tab = new stHdrOO4Otbl
           {
               szTableName = "PTPERIT", siNumCol = 12, lRecSize =  99, lBufSize = 146, pColumn = PTPERIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTPERIT_idx
           };

       }


    }
}
