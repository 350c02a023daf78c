/*
 * Builds the PRLEVEL table definition: four column entries, a two-column primary index and a
 * header that references both lists. The constructor assembles them in that order, and
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;                      //  this has the structures of all tables

namespace DbUpgradeUtils.dbCheck707
{
    public class PRLEVEL
    {

        public List <stHdrOO4Ocol> PRLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> PRLEVEL_idx { get; set; }
        public stHdrOO4Otbl PRLEVEL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {return PRLEVEL_tab;}

        public PRLEVEL()
        {

            // Columns follow the same spacing, each starting two past the previous lEndPos:
            // Provider spans 0 to 11, so CompLevel starts at 13. Date has siType 12 with lPrec 1
            // but lMaxLen 8.
            PRLEVEL_col = new List<stHdrOO4Ocol>()
        {

           new stHdrOO4Ocol()
              { siColId = 1
              , szName = "Provider"
              , siType = 96
              , lPrec = 10
              , lBegPos = 0
              , lEndPos = 11
              , lMaxLen = 11
              } ,

           new stHdrOO4Ocol()
              { siColId = 2
              , szName = "CompLevel"
              , siType = 96
              , lPrec = 6
              , lBegPos = 13
              , lEndPos = 20
              , lMaxLen = 7
              } ,

           new stHdrOO4Ocol()
              { siColId = 3
              , szName = "Date"
              , siType = 12
              , lPrec = 1
              , lBegPos = 22
              , lEndPos = 30
              , lMaxLen = 8
              } ,

           new stHdrOO4Ocol()
              { siColId = 4
              , szName = "CreationUser"
              , siType = 2
              , lPrec = 10
              , lBegPos = 32
              , lEndPos = 40
              , lMaxLen = 8
              }

                                               };  // col

        // The composite key covers Provider and then CompLevel. lKeyLen adds each key column's
        // lMaxLen plus two: (11 + 2) + (7 + 2) = 22.
        List<stHdrOO4Oindex> hdr_indices = new List<stHdrOO4Oindex>() ;
        ///  Load the different indices in our index structure
        
            hdr_indices.Add (
            new stHdrOO4Oindex()
            {
              szTableName = "PRLEVEL"
              , siIdxId = 1
              , szName = "PRLEVEL_PRIMARY"
              , siPrimary = 1
              , siUnique = 1
              , siFldsInKey = 2
              , lKeyLen = 22
              , siColIdxId = new short[] { 1,
                    2 } });



            
            PRLEVEL_idx = hdr_indices;

        // lRecSize 42 is two past CreationUser's lEndPos of 40. When a column or index is added,
        // siNumCol and siNumIdx must be kept equal to the list counts.
        PRLEVEL_tab = new stHdrOO4Otbl()
            { szTableName = "PRLEVEL"
            , siNumCol = 4
            , lRecSize = 42
            , lBufSize = 58
            , pColumn = PRLEVEL_col
            , siNumIdx = 1
            , siPrimaryIdx = 0
            , pIndex = PRLEVEL_idx };
        }
    }
}
