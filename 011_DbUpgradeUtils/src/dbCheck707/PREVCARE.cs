/*
 * Holds the fixed layout of the PREVCARE table as in-memory metadata: six column entries, one
 * primary index and a header that ties them together. The constructor fills the columns, then the
 * index, then builds the header from both, and GetTableDefn hands that header back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;                      //  this has the structures of all tables

namespace DbUpgradeUtils.dbCheck707
{
    public class PREVCARE
    {

        public List <stHdrOO4Ocol> PREVCARE_col { get; set; }
        public List<stHdrOO4Oindex> PREVCARE_idx { get; set; }
        public stHdrOO4Otbl PREVCARE_tab { get; set; }

        /// <summary>
        /// Returns whatever PREVCARE_tab holds at call time; its setter is public, so a later
        /// assignment changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {return PREVCARE_tab;}

        public PREVCARE()
        {

            // Each column starts two past the previous lEndPos, and lEndPos is lBegPos plus
            // lMaxLen: PrevCare spans 0 to 7, so Type starts at 9. Columns with siType 96 or 1
            // have lMaxLen one more than lPrec, while each siType 2 column has lMaxLen 8.
            PREVCARE_col = new List<stHdrOO4Ocol>()
        {

           new stHdrOO4Ocol()
              { siColId = 1
              , szName = "PrevCare"
              , siType = 96
              , lPrec = 6
              , lBegPos = 0
              , lEndPos = 7
              , lMaxLen = 7
              } ,

           new stHdrOO4Ocol()
              { siColId = 2
              , szName = "Type"
              , siType = 2
              , lPrec = 5
              , lBegPos = 9
              , lEndPos = 17
              , lMaxLen = 8
              } ,

           new stHdrOO4Ocol()
              { siColId = 3
              , szName = "Description"
              , siType = 1
              , lPrec = 30
              , lBegPos = 19
              , lEndPos = 50
              , lMaxLen = 31
              } ,

           new stHdrOO4Ocol()
              { siColId = 4
              , szName = "CycleMonths"
              , siType = 2
              , lPrec = 5
              , lBegPos = 52
              , lEndPos = 60
              , lMaxLen = 8
              } ,

           new stHdrOO4Ocol()
              { siColId = 5
              , szName = "WithinDays"
              , siType = 2
              , lPrec = 5
              , lBegPos = 62
              , lEndPos = 70
              , lMaxLen = 8
              } ,

           new stHdrOO4Ocol()
              { siColId = 6
              , szName = "Inactive"
              , siType = 2
              , lPrec = 5
              , lBegPos = 72
              , lEndPos = 80
              , lMaxLen = 8
              }

                                               };  // col

        // lKeyLen is the key column's lMaxLen plus two, so PrevCare's 7 gives 9.
        List<stHdrOO4Oindex> hdr_indices = new List<stHdrOO4Oindex>() ;
        ///  Load the different indices in our index structure
        
            hdr_indices.Add (
            new stHdrOO4Oindex()
            {
              szTableName = "PREVCARE"
              , siIdxId = 1
              , szName = "PREVCARE_PRIMARY"
              , siPrimary = 1
              , siUnique = 1
              , siFldsInKey = 1
              , lKeyLen = 9
              , siColIdxId = new short[] { 1 } });



            
            PREVCARE_idx = hdr_indices;

        // Made last because it takes both lists. lRecSize 82 is two past Inactive's lEndPos of 80,
        // and siPrimaryIdx 0 is PREVCARE_PRIMARY's position in the index list.
        PREVCARE_tab = new stHdrOO4Otbl()
            { szTableName = "PREVCARE"
            , siNumCol = 6
            , lRecSize = 82
            , lBufSize = 106
            , pColumn = PREVCARE_col
            , siNumIdx = 1
            , siPrimaryIdx = 0
            , pIndex = PREVCARE_idx };
        }
    }
}
