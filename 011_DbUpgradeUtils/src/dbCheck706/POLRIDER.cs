/*
 * Builds a hard-coded description of the POLRIDER table: nine column descriptors, two index
 * descriptors, and a table descriptor that bundles them with the record and buffer sizes. The
 * constructor builds them in that order, and GetTableDefn returns the table descriptor.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck706 {
   public class POLRIDER {
      /// <summary>
      /// The layout follows the same rules as the other tables: each column starts two bytes after
      /// the previous lEndPos, and lEndPos = lBegPos + lMaxLen. Description, which has type code 1
      /// and lPrec 30, spans 31 bytes from 20 to 51. Each column with type code 2 spans 8 bytes.
      /// </summary>
      public List<stHdrOO4Ocol> POLRIDER_col { get; set; }
      /// <summary>
      /// Keys name columns by their 1-based siColId. POLRIDER_POLINS uses 2, the PolIns column, and
      /// POLRIDER_PRIMARY uses 1, the PolRider column. Each index has lKeyLen 10, which matches its
      /// column's lPrec.
      /// </summary>
      public List<stHdrOO4Oindex> POLRIDER_idx { get; set; }
      /// <summary>
      /// lRecSize 113 is the last lEndPos of 111 plus two. siPrimaryIdx 1 is the 0-based list
      /// position of POLRIDER_PRIMARY, whose siIdxId is 2. siNumCol 9 and siNumIdx 2 restate the
      /// list counts.
      /// </summary>
      public stHdrOO4Otbl POLRIDER_tab { get; set; }

      /// <summary>
      /// Returns whatever POLRIDER_tab holds at the time of the call. The constructor always
      /// assigns it.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()  {
         return (POLRIDER_tab);
      }

      /// <summary>
      /// The table descriptor is built last because it reads both lists; if it were built earlier,
      /// pColumn and pIndex would receive null.
      /// </summary>
      public POLRIDER() {
         POLRIDER_col = new List<stHdrOO4Ocol>()
            {new stHdrOO4Ocol() { siColId = 1
                                , szName = "PolRider"
                                , siType = 2        // SHORTINTTYPE
                                , lPrec = 10
                                , lBegPos = 0
                                , lEndPos = 8
                                , lMaxLen = 8}
            ,new stHdrOO4Ocol() { siColId = 2
                                , szName = "PolIns"
                                , siType = 2        // SHORTINTTYPE
                                , lPrec = 10
                                , lBegPos = 10
                                , lEndPos = 18
                                , lMaxLen = 8}
            ,new stHdrOO4Ocol() { siColId = 3
                                , szName = "Description"
                                , siType = 1        // STRINGTYPE
                                , lPrec = 30
                                , lBegPos = 20
                                , lEndPos = 51
                                , lMaxLen = 31}
            ,new stHdrOO4Ocol() { siColId = 4
                                , szName = "RiderChildCoverage"
                                , siType = 2        // SHORTINTTYPE
                                , lPrec = 10
                                , lBegPos = 53
                                , lEndPos = 61
                                , lMaxLen = 8}
            ,new stHdrOO4Ocol() { siColId = 5
                                , szName = "RiderAdultCoverage"
                                , siType = 2        // SHORTINTTYPE
                                , lPrec = 10
                                , lBegPos = 63
                                , lEndPos = 71
                                , lMaxLen = 8}
            ,new stHdrOO4Ocol() { siColId = 6
                                , szName = "RiderAge"
                                , siType = 2        // SHORTINTTYPE
                                , lPrec = 5
                                , lBegPos = 73
                                , lEndPos = 81
                                , lMaxLen = 8}
            ,new stHdrOO4Ocol() { siColId = 7
                                , szName = "RiderAgeStud"
                                , siType = 2        // SHORTINTTYPE
                                , lPrec = 5
                                , lBegPos = 83
                                , lEndPos = 91
                                , lMaxLen = 8}
            ,new stHdrOO4Ocol() { siColId = 8
                                , szName = "RiderYoungAdultCoverage"
                                , siType = 2        // SHORTINTTYPE
                                , lPrec = 10
                                , lBegPos = 93
                                , lEndPos = 101
                                , lMaxLen = 8}
            ,new stHdrOO4Ocol() { siColId = 9
                                , szName = "RiderAgeYoungAdult"
                                , siType = 2        // SHORTINTTYPE
                                , lPrec = 5
                                , lBegPos = 103
                                , lEndPos = 111
                                , lMaxLen = 8}
            };
         //-------------------------
         //-------------------------
         POLRIDER_idx = new List<stHdrOO4Oindex>()
            {new stHdrOO4Oindex() { szTableName = "POLRIDER"
                                , siIdxId = 1
                                , szName = "POLRIDER_POLINS"
                                , siPrimary = 0
                                , siUnique = 0
                                , siFldsInKey = 1
                                , lKeyLen = 10 //polins
                                , siColIdxId = new short[] {2}
                            }
            ,new stHdrOO4Oindex() { szTableName = "POLRIDER"
                                , siIdxId = 2
                                , szName = "POLRIDER_PRIMARY"
                                , siPrimary = 1
                                , siUnique = 1
                                , siFldsInKey = 1
                                , lKeyLen = 10 //polrider
                                , siColIdxId = new short[] {1}
                            }
            };
         //-------------------------
         //-------------------------
         POLRIDER_tab = new stHdrOO4Otbl()
         { szTableName = "POLRIDER"
            , siNumCol = 9
            , lRecSize = 113
            , lBufSize = 154
            , pColumn = POLRIDER_col
            , siNumIdx = 2
            , siPrimaryIdx = 1
            , pIndex = POLRIDER_idx
         };
      }

   }
}
