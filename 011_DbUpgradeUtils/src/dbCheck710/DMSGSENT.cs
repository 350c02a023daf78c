/*
 * Defines the DMSGSENT table: eleven columns, most of them wide siType 1 fields, plus a single
 * primary index on column 1. The constructor builds the columns, then the index, then the header
 * that refers to both, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DMSGSENT
    {
        /// <summary>
        /// siType 1 columns take lPrec plus 1 positions; for example, ToAddr runs from 123 to 4124
        /// for a width of 4001, so the four 4000-wide columns make up most of the record.
        /// </summary>
        public List<stHdrOO4Ocol> DMSGSENT_col { get; set; }
        /// <summary>
        /// lKeyLen 10 matches the single siType 2 key column, DMsgId.
        /// </summary>
        public List<stHdrOO4Oindex> DMSGSENT_idx { get; set; }
        public stHdrOO4Otbl DMSGSENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DMSGSENT_tab; }

        public DMSGSENT()
        {
            // ATTACH, the siType 112 column, takes a fixed 484 positions from 12132 to 12616, even
            // though its lPrec is only 1.
            DMSGSENT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = @"DMsgId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = @"Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = @"FromAddr", siType = 1, lPrec = 100, lBegPos = 20, lEndPos = 121, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 4, szName = @"ToAddr", siType = 1, lPrec = 4000, lBegPos = 123, lEndPos = 4124, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 5, szName = @"Subject", siType = 1, lPrec = 4000, lBegPos = 4126, lEndPos = 8127, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 6, szName = @"Text", siType = 1, lPrec = 4000, lBegPos = 8129, lEndPos = 12130, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 7, szName = @"ATTACH", siType = 112, lPrec = 1, lBegPos = 12132, lEndPos = 12616, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 8, szName = @"Patient", siType = 2, lPrec = 10, lBegPos = 12618, lEndPos = 12626, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = @"Audit", siType = 2, lPrec = 10, lBegPos = 12628, lEndPos = 12636, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = @"ExternalId", siType = 1, lPrec = 255, lBegPos = 12638, lEndPos = 12894, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 11, szName = @"MsgStatus", siType = 1, lPrec = 4000, lBegPos = 12896, lEndPos = 16897, lMaxLen = 4001 }
            };

            // Index definitions
            DMSGSENT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = @"DMSGSENT", siIdxId = 1, szName = @"DMSGSENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1} }
            };


            // lRecSize 16899 is MsgStatus's lEndPos of 16897 plus 2. Any change to a column width
            // shifts every later lBegPos and lEndPos, and this total with them.
            DMSGSENT_tab = new stHdrOO4Otbl
            {
                szTableName = @"DMSGSENT",
                siNumCol = 11,
                lRecSize = 16899 ,
                lBufSize = 16922,
                pColumn = DMSGSENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DMSGSENT_idx
            };


        }

    }
}
