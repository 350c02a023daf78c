/*
 * Builds a fixed description of the PTPHYSH table in the constructor: eight column layouts, two
 * indexes and a header object that holds both lists. The constructor fills the column list, then
 * the index list, then the header. That order matters because the header's initializer stores
 * whatever PTPHYSH_col and PTPHYSH_idx reference at that moment, and they would be null if still
 * unset. GetTableDefn just returns that header.
 */
#pragma warning disable 0219

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTPHYSH
    {
        public List<stHdrOO4Ocol> PTPHYSH_col { get; set; }
        public List<stHdrOO4Oindex> PTPHYSH_idx { get; set; }
        public stHdrOO4Otbl PTPHYSH_tab { get; set; }
        /// <summary>
        /// Returns the header built in the constructor; assigning new lists to PTPHYSH_col or
        /// PTPHYSH_idx later leaves the header's pColumn and pIndex on the original lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPHYSH_tab;
        }

        public PTPHYSH()
        {
            // Offsets chain: each column begins two bytes past the previous lEndPos, and lEndPos
            // is lBegPos plus lMaxLen. PtPhys runs 10 to 18. Comment, whose lMaxLen is lPrec + 1 =
            // 4001, runs 50 to 4051, so Deleted starts at 4053. Type 2 columns take 8 bytes
            // whatever their lPrec.
            PTPHYSH_col = new List<stHdrOO4Ocol>()
            {
                // stHdrOO4Ocol
                  new stHdrOO4Ocol
                   {
                       siColId     = 1
                      ,szName      = "PtPhysH"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 0
                      ,lEndPos     = 8
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 2
                      ,szName      = "PtPhys"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 10
                      ,lEndPos     = 18
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 3
                      ,szName      = "Patient"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 20
                      ,lEndPos     = 28
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 4
                      ,szName      = "Physician"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 30
                      ,lEndPos     = 38
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 5
                      ,szName      = "IsPrimary"
                      ,siType      = 2
                      ,lPrec       = 5
                      ,lBegPos     = 40
                      ,lEndPos     = 48
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 6
                      ,szName      = "Comment"
                      ,siType      = 1
                      ,lPrec       = 4000
                      ,lBegPos     = 50
                      ,lEndPos     = 4051
                      ,lMaxLen     = 4001
                   }
              
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 7
                      ,szName      = "Deleted"
                      ,siType      = 2
                      ,lPrec       = 5
                      ,lBegPos     = 4053
                      ,lEndPos     = 4061
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 8
                      ,szName      = "Audit"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 4063
                      ,lEndPos     = 4071
                      ,lMaxLen     = 8
                   }
            };


            // List position is siIdxId minus one, and the header's zero-based siPrimaryIdx counts
            // in this same order, so reordering entries means renumbering both.
            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();
            lidx.Add(new stHdrOO4Oindex()
            {
                szTableName    = "PTPHYSH"
               ,siIdxId         = 1
               ,szName          = "PTPHYSH_PRIMARY"
               ,siPrimary       = 1
               ,siUnique        = 1
               ,siFldsInKey     = 1
               ,lKeyLen         = 10
               ,siColIdxId      = new short[]{ 1 }
            });
            // Non-unique key over siColId 2 then 3 (PtPhys, Patient); siFldsInKey is the array
            // length, and lKeyLen 20 is their lPrec values added, 10 + 10.
            lidx.Add(new stHdrOO4Oindex()
            {
                szTableName    = "PTPHYSH"
               ,siIdxId         = 2
               ,szName          = "PTPHYSH_PTPHYSPATIENT"
               ,siPrimary       = 0
               ,siUnique        = 0
               ,siFldsInKey     = 2
               ,lKeyLen         = 20
               ,siColIdxId      = new short[]{ 2,3 }
            });

                PTPHYSH_idx = lidx;


            // siNumCol and siNumIdx restate the list counts. lRecSize 4073 is the last lEndPos,
            // 4071, plus the usual 2-byte gap. siPrimaryIdx 0 selects the first index entry, the
            // one with siPrimary 1.
            PTPHYSH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPHYSH",
                siNumCol    = 8,
                lRecSize    = 4073,
                lBufSize    = 4106,
                pColumn     = PTPHYSH_col,
                siNumIdx    = 2,
                siPrimaryIdx= 0,
                pIndex      = PTPHYSH_idx
            };


        }


  }
}
