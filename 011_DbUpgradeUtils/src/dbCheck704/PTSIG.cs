/*
 * Describes the PTSIG record layout as three columns, one of them a 484-byte SIGNATURE field, plus
 * two index entries and a table header that holds both lists. The constructor builds the lists
 * before the header so that the header receives them and not null. GetTableDefn returns the
 * header.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTSIG
    {
        public List<stHdrOO4Ocol> PTSIG_col { get; set; }
        public List<stHdrOO4Oindex> PTSIG_idx { get; set; }
        public stHdrOO4Otbl PTSIG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSIG_tab;
        }
        public PTSIG()
        {
            PTSIG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                  // SIGNATURE spans 10 to 494 and is the only column with siType 113. Denied then
                  // starts at 496 under the usual two-byte gap and ends at 504, which gives
                  // lRecSize 506.
                  siColId = 1,
                  szName = "PtSig",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 0,
                  lEndPos = 8,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 2,
                  szName = "SIGNATURE",
                  siType = 113,
                  lPrec = 1,
                  lBegPos = 10,
                  lEndPos = 494,
                  lMaxLen = 484
                },
                new stHdrOO4Ocol
                {
                  siColId = 3,
                  szName = "Denied",
                  siType = 2,
                  lPrec = 5,
                  lBegPos = 496,
                  lEndPos = 504,
                  lMaxLen = 8
                },
             };
            // The second entry has siFldsInKey 0, lKeyLen 0 and an empty siColIdxId array. Code
            // that walks its key columns therefore finds none, even though siUnique is 1.
            PTSIG_idx = new List<stHdrOO4Oindex>
             {
               new stHdrOO4Oindex
               {
                 szTableName = "PTSIG",
                 siIdxId = 1,
                 szName = "PTSIG_PRIMARY",
                 siPrimary = 1,
                 siUnique = 1,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[1] { 1 }
               },
               new stHdrOO4Oindex
               {
                 szTableName = "PTSIG",
                 siIdxId = 2,
                 szName = "SYS_IL0000035079C00002$$",
                 siPrimary = 0,
                 siUnique = 1,
                 siFldsInKey = 0,
                 lKeyLen = 0,
                 siColIdxId = new short[0] { }
               },
             };
            // siPrimaryIdx 0 is the zero-based position of PTSIG_PRIMARY, the first entry in the
            // index list. siNumCol and siNumIdx are literal counts that have to track the lists by
            // hand.
            PTSIG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSIG",
                siNumCol = 3,        //Number of columns in the record.
                lRecSize = 506,        //Size of the record w/o system fields.
                lBufSize = 514,       //Record Buffer size.
                pColumn = PTSIG_col,
                siNumIdx = 2,         //Number of indexes on the table.
                siPrimaryIdx = 0,     //Primary index id, if any.
                pIndex = PTSIG_idx
            };
            
        }
        
    }
    

}
