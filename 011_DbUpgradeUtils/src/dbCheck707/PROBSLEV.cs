/*
 * Builds the PROBSLEV table definition: two columns and a unique primary index over both. The
 * header is assembled last from the two lists and returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;                      //  this has the structures of all tables

namespace DbUpgradeUtils.dbCheck707
{
    public class PROBSLEV
    {

        public List <stHdrOO4Ocol> PROBSLEV_col { get; set; }
        public List<stHdrOO4Oindex> PROBSLEV_idx { get; set; }
        public stHdrOO4Otbl PROBSLEV_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {return PROBSLEV_tab;}

        public PROBSLEV()
        {

            // SLevel is a siType 2 column with lPrec 10 but lMaxLen 8, so its span of 0 to 8 comes
            // from lMaxLen. Problem then starts two later, at 10.
            PROBSLEV_col = new List<stHdrOO4Ocol>()
        {

           new stHdrOO4Ocol()
              { siColId = 1
              , szName = "SLevel"
              , siType = 2
              , lPrec = 10
              , lBegPos = 0
              , lEndPos = 8
              , lMaxLen = 8
              } ,

           new stHdrOO4Ocol()
              { siColId = 2
              , szName = "Problem"
              , siType = 96
              , lPrec = 7
              , lBegPos = 10
              , lEndPos = 18
              , lMaxLen = 8
              }

                                               };  // col

        // The key takes SLevel and then Problem. lKeyLen 20 is (8 + 2) + (8 + 2), which equals the
        // whole lRecSize because the key covers every column.
        List<stHdrOO4Oindex> hdr_indices = new List<stHdrOO4Oindex>() ;
        ///  Load the different indices in our index structure
        
            hdr_indices.Add (
            new stHdrOO4Oindex()
            {
              szTableName = "PROBSLEV"
              , siIdxId = 1
              , szName = "PROBSLEV_PRIMARY"
              , siPrimary = 1
              , siUnique = 1
              , siFldsInKey = 2
              , lKeyLen = 20
              , siColIdxId = new short[] { 1,
                    2 } });



            
            PROBSLEV_idx = hdr_indices;

        // lRecSize 20 is two past Problem's lEndPos of 18.
        PROBSLEV_tab = new stHdrOO4Otbl()
            { szTableName = "PROBSLEV"
            , siNumCol = 2
            , lRecSize = 20
            , lBufSize = 22
            , pColumn = PROBSLEV_col
            , siNumIdx = 1
            , siPrimaryIdx = 0
            , pIndex = PROBSLEV_idx };
        }
    }
}
