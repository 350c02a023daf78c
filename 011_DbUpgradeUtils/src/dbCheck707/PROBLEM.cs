/*
 * Builds the PROBLEM table definition with eleven column entries and two indexes: one on the Id
 * column marked neither primary nor unique, and a unique primary index on the Problem column. The
 * constructor fills the columns, adds the indexes in a fixed order, then builds the header from
 * both lists. The header's siPrimaryIdx depends on that index order.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;                      //  this has the structures of all tables

namespace DbUpgradeUtils.dbCheck707
{
    public class PROBLEM
    {

        public List <stHdrOO4Ocol> PROBLEM_col { get; set; }
        public List<stHdrOO4Oindex> PROBLEM_idx { get; set; }
        public stHdrOO4Otbl PROBLEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {return PROBLEM_tab;}

        public PROBLEM()
        {

            // Columns are packed with a two-byte step between them, from Problem at 0 to
            // SurfaceBased ending at 207. Inserting or widening a column means shifting every
            // later lBegPos and lEndPos, and also the header's lRecSize.
            PROBLEM_col = new List<stHdrOO4Ocol>()
        {

           new stHdrOO4Ocol()
              { siColId = 1
              , szName = "Problem"
              , siType = 96
              , lPrec = 7
              , lBegPos = 0
              , lEndPos = 8
              , lMaxLen = 8
              } ,

           new stHdrOO4Ocol()
              { siColId = 2
              , szName = "Description"
              , siType = 96
              , lPrec = 50
              , lBegPos = 10
              , lEndPos = 61
              , lMaxLen = 51
              } ,

           new stHdrOO4Ocol()
              { siColId = 3
              , szName = "LevelDesc"
              , siType = 96
              , lPrec = 50
              , lBegPos = 63
              , lEndPos = 114
              , lMaxLen = 51
              } ,

           new stHdrOO4Ocol()
              { siColId = 4
              , szName = "Level"
              , siType = 2
              , lPrec = 5
              , lBegPos = 116
              , lEndPos = 124
              , lMaxLen = 8
              } ,

           new stHdrOO4Ocol()
              { siColId = 5
              , szName = "IsNode"
              , siType = 2
              , lPrec = 5
              , lBegPos = 126
              , lEndPos = 134
              , lMaxLen = 8
              } ,

           new stHdrOO4Ocol()
              { siColId = 6
              , szName = "Deleted"
              , siType = 2
              , lPrec = 5
              , lBegPos = 136
              , lEndPos = 144
              , lMaxLen = 8
              } ,

           new stHdrOO4Ocol()
              { siColId = 7
              , szName = "Id"
              , siType = 2
              , lPrec = 10
              , lBegPos = 146
              , lEndPos = 154
              , lMaxLen = 8
              } ,

           new stHdrOO4Ocol()
              { siColId = 8
              , szName = "ShortDesc"
              , siType = 1
              , lPrec = 20
              , lBegPos = 156
              , lEndPos = 177
              , lMaxLen = 21
              } ,

           new stHdrOO4Ocol()
              { siColId = 9
              , szName = "Rank"
              , siType = 2
              , lPrec = 5
              , lBegPos = 179
              , lEndPos = 187
              , lMaxLen = 8
              } ,

           new stHdrOO4Ocol()
              { siColId = 10
              , szName = "SiteBased"
              , siType = 2
              , lPrec = 5
              , lBegPos = 189
              , lEndPos = 197
              , lMaxLen = 8
              } ,

           new stHdrOO4Ocol()
              { siColId = 11
              , szName = "SurfaceBased"
              , siType = 2
              , lPrec = 5
              , lBegPos = 199
              , lEndPos = 207
              , lMaxLen = 8
              }

                                               };  // col

        // siColIdxId holds siColId values, not list positions: 7 selects the Id column, and its
        // lMaxLen 8 plus two gives lKeyLen 10. siPrimary and siUnique are both 0 here.
        List<stHdrOO4Oindex> hdr_indices = new List<stHdrOO4Oindex>() ;
        ///  Load the different indices in our index structure
        
            hdr_indices.Add (
            new stHdrOO4Oindex()
            {
              szTableName = "PROBLEM"
              , siIdxId = 1
              , szName = "PROBLEM_ID"
              , siPrimary = 0
              , siUnique = 0
              , siFldsInKey = 1
              , lKeyLen = 10
              , siColIdxId = new short[] { 7 } });


            // Added second, so it sits at list position 1, which is the value the header's
            // siPrimaryIdx uses; its siIdxId is 2. siPrimaryIdx therefore matches the position
            // rather than the id, and swapping the two Add calls would leave it pointing at
            // PROBLEM_ID.
            hdr_indices.Add (
            new stHdrOO4Oindex()
            {
              szTableName = "PROBLEM"
              , siIdxId = 2
              , szName = "PROBLEM_PRIMARY"
              , siPrimary = 1
              , siUnique = 1
              , siFldsInKey = 1
              , lKeyLen = 10
              , siColIdxId = new short[] { 1 } });



            
            PROBLEM_idx = hdr_indices;

        // lRecSize 209 is two past SurfaceBased's lEndPos of 207. siNumCol 11 and siNumIdx 2 match
        // the two lists built above, which must exist before this header is made.
        PROBLEM_tab = new stHdrOO4Otbl()
            { szTableName = "PROBLEM"
            , siNumCol = 11
            , lRecSize = 209
            , lBufSize = 258
            , pColumn = PROBLEM_col
            , siNumIdx = 2
            , siPrimaryIdx = 1
            , pIndex = PROBLEM_idx };
        }
    }
}
