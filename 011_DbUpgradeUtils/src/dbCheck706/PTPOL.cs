/*
 * Constructs a fixed definition of the PTPOL table: seventeen column layouts, four indexes and a
 * header that holds both lists, which GetTableDefn returns. The column list and index list are
 * filled before the header because its initializer reads PTPOL_col and PTPOL_idx as they stand at
 * that moment. The primary index is added last of the four, so the header's zero-based
 * siPrimaryIdx is 3. The other three indexes are non-unique keys on single or paired columns.
 */
#pragma warning disable 0219

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTPOL
    {
        /// <summary>
        /// Entries carry siColId 1 to 17 in list order; index keys name columns by these numbers,
        /// and siNumCol in the header must equal the count.
        /// </summary>
        public List<stHdrOO4Ocol> PTPOL_col { get; set; }
        public List<stHdrOO4Oindex> PTPOL_idx { get; set; }
        public stHdrOO4Otbl PTPOL_tab { get; set; }
        /// <summary>
        /// Hands back the header from the constructor; it keeps the list objects assigned there
        /// even if the public setters later replace PTPOL_col or PTPOL_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPOL_tab;
        }

        /// <summary>
        /// Each new instance builds its own lists and header, so editing one instance's definition
        /// does not affect another.
        /// </summary>
        public PTPOL()
        {
            // Each column starts at the previous lEndPos plus 2 and ends at lBegPos plus lMaxLen.
            // Policy, with lPrec 20 and lMaxLen 21, spans 40 to 61, so LimitBalance starts at 63.
            // LimitBalance and DeductBalance have lPrec 0 yet still take 8 bytes like every type 2
            // column here, and every type 12 column pairs lPrec 1 with an 8-byte width.
            PTPOL_col = new List<stHdrOO4Ocol>()
            {
                // stHdrOO4Ocol
                  new stHdrOO4Ocol
                   {
                       siColId     = 1
                      ,szName      = "PolicyId"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 0
                      ,lEndPos     = 8
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 2
                      ,szName      = "PolIns"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 10
                      ,lEndPos     = 18
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 3
                      ,szName      = "Family"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 20
                      ,lEndPos     = 28
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 4
                      ,szName      = "Patient"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 30
                      ,lEndPos     = 38
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 5
                      ,szName      = "Policy"
                      ,siType      = 1
                      ,lPrec       = 20
                      ,lBegPos     = 40
                      ,lEndPos     = 61
                      ,lMaxLen     = 21
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 6
                      ,szName      = "LimitBalance"
                      ,siType      = 2
                      ,lPrec       = 0
                      ,lBegPos     = 63
                      ,lEndPos     = 71
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 7
                      ,szName      = "DeductBalance"
                      ,siType      = 2
                      ,lPrec       = 0
                      ,lBegPos     = 73
                      ,lEndPos     = 81
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 8
                      ,szName      = "ResetDate"
                      ,siType      = 12
                      ,lPrec       = 1
                      ,lBegPos     = 83
                      ,lEndPos     = 91
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 9
                      ,szName      = "StartDate"
                      ,siType      = 12
                      ,lPrec       = 1
                      ,lBegPos     = 93
                      ,lEndPos     = 101
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 10
                      ,szName      = "YEResetDate"
                      ,siType      = 12
                      ,lPrec       = 1
                      ,lBegPos     = 103
                      ,lEndPos     = 111
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 11
                      ,szName      = "MEResetDate"
                      ,siType      = 12
                      ,lPrec       = 1
                      ,lBegPos     = 113
                      ,lEndPos     = 121
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 12
                      ,szName      = "Deleted"
                      ,siType      = 2
                      ,lPrec       = 5
                      ,lBegPos     = 123
                      ,lEndPos     = 131
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 13
                      ,szName      = "Date"
                      ,siType      = 12
                      ,lPrec       = 1
                      ,lBegPos     = 133
                      ,lEndPos     = 141
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 14
                      ,szName      = "Time"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 143
                      ,lEndPos     = 151
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 15
                      ,szName      = "User"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 153
                      ,lEndPos     = 161
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 16
                      ,szName      = "StationId"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 163
                      ,lEndPos     = 171
                      ,lMaxLen     = 8
                   }
                  ,new stHdrOO4Ocol
                   {
                       siColId     = 17
                      ,szName      = "SharedEntryId"
                      ,siType      = 2
                      ,lPrec       = 10
                      ,lBegPos     = 173
                      ,lEndPos     = 181
                      ,lMaxLen     = 8
                   }
            };


            // siIdxId runs 1 to 4 in insertion order, and siPrimaryIdx in the header is a
            // zero-based position in this list, so moving PTPOL_PRIMARY away from the end requires
            // changing siPrimaryIdx to match.
            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();
            // Single-column, non-unique key on siColId 4 (Patient); lKeyLen 10 equals that
            // column's lPrec.
            lidx.Add(new stHdrOO4Oindex()
            {
                szTableName    = "PTPOL"
               ,siIdxId         = 1
               ,szName          = "PTPOL_PATIENT"
               ,siPrimary       = 0
               ,siUnique        = 0
               ,siFldsInKey     = 1
               ,lKeyLen         = 10
               ,siColIdxId      = new short[]{ 4 }
            });
            // Two-column key ordered Family (3) then Policy (5). Its lKeyLen of 33 is a literal:
            // it is neither the lPrec sum, 10 + 20 = 30, nor the lMaxLen sum, 8 + 21 = 29, so it
            // cannot be rebuilt from the column entries by either rule.
            lidx.Add(new stHdrOO4Oindex()
            {
                szTableName    = "PTPOL"
               ,siIdxId         = 2
               ,szName          = "PTPOL_POLICY"
               ,siPrimary       = 0
               ,siUnique        = 0
               ,siFldsInKey     = 2
               ,lKeyLen         = 33
               ,siColIdxId      = new short[]{ 3,5 }
            });
            // Non-unique key on siColId 2 (PolIns) alone, 10 bytes long like its column's lPrec.
            lidx.Add(new stHdrOO4Oindex()
            {
                szTableName    = "PTPOL"
               ,siIdxId         = 3
               ,szName          = "PTPOL_POLINS"
               ,siPrimary       = 0
               ,siUnique        = 0
               ,siFldsInKey     = 1
               ,lKeyLen         = 10
               ,siColIdxId      = new short[]{ 2 }
            });
            // Unique primary key on PolicyId; as the fourth entry it sits at list position 3,
            // which is the value the header stores as siPrimaryIdx.
            lidx.Add(new stHdrOO4Oindex()
            {
                szTableName    = "PTPOL"
               ,siIdxId         = 4
               ,szName          = "PTPOL_PRIMARY"
               ,siPrimary       = 1
               ,siUnique        = 1
               ,siFldsInKey     = 1
               ,lKeyLen         = 10
               ,siColIdxId      = new short[]{ 1 }
            });

                // Must be assigned before the header below is built, because its initializer reads
                // PTPOL_idx and would otherwise store null in pIndex.
                PTPOL_idx = lidx;


            // siNumCol 17 and siNumIdx 4 match the list counts. lRecSize 183 is SharedEntryId's
            // lEndPos, 181, plus the 2-byte gap used between columns. lBufSize 274 is given as a
            // literal, not computed from the entries.
            PTPOL_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPOL",
                siNumCol    = 17,
                lRecSize    = 183,
                lBufSize    = 274,
                pColumn     = PTPOL_col,
                siNumIdx    = 4,
                siPrimaryIdx= 3,
                pIndex      = PTPOL_idx
            };


        }


  }
}
