using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Expected layout of DMSGSENT. Large siType 1 text columns make this record far bigger than
    /// the others, so every position after FromAddr runs into the thousands.
    /// </summary>
    public class DMSGSENT
    {
        public List<stHdrOO4Ocol> DMSGSENT_col { get; set; }
        public List<stHdrOO4Oindex> DMSGSENT_idx { get; set; }
        public stHdrOO4Otbl DMSGSENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DMSGSENT_tab; }

        public DMSGSENT()
        {
            // siType 1 columns also use lMaxLen = lPrec + 1: lPrec 4000 gives 4001, so ToAddr
            // spans 123..4124. ATTACH (siType 112) has a fixed lMaxLen of 484 with lPrec 1, and
            // its span is the same 484 bytes.
            DMSGSENT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = @"DMsgId", siType = 2, lPrec = (Int64)10, lBegPos = (Int64)0, lEndPos = (Int64)8, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 2, szName = @"Date", siType = 12, lPrec = (Int64)1, lBegPos = (Int64)10, lEndPos = (Int64)18, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 3, szName = @"FromAddr", siType = 1, lPrec = (Int64)100, lBegPos = (Int64)20, lEndPos = (Int64)121, lMaxLen = (Int64)101 },
                new stHdrOO4Ocol { siColId = 4, szName = @"ToAddr", siType = 1, lPrec = (Int64)4000, lBegPos = (Int64)123, lEndPos = (Int64)4124, lMaxLen = (Int64)4001 },
                new stHdrOO4Ocol { siColId = 5, szName = @"Subject", siType = 1, lPrec = (Int64)4000, lBegPos = (Int64)4126, lEndPos = (Int64)8127, lMaxLen = (Int64)4001 },
                new stHdrOO4Ocol { siColId = 6, szName = @"Text", siType = 1, lPrec = (Int64)4000, lBegPos = (Int64)8129, lEndPos = (Int64)12130, lMaxLen = (Int64)4001 },
                new stHdrOO4Ocol { siColId = 7, szName = @"ATTACH", siType = 112, lPrec = (Int64)1, lBegPos = (Int64)12132, lEndPos = (Int64)12616, lMaxLen = (Int64)484 },
                new stHdrOO4Ocol { siColId = 8, szName = @"Patient", siType = 2, lPrec = (Int64)10, lBegPos = (Int64)12618, lEndPos = (Int64)12626, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 9, szName = @"Audit", siType = 2, lPrec = (Int64)10, lBegPos = (Int64)12628, lEndPos = (Int64)12636, lMaxLen = (Int64)8 },
                new stHdrOO4Ocol { siColId = 10, szName = @"ExternalId", siType = 1, lPrec = (Int64)255, lBegPos = (Int64)12638, lEndPos = (Int64)12894, lMaxLen = (Int64)256 },
                new stHdrOO4Ocol { siColId = 11, szName = @"MsgStatus", siType = 1, lPrec = (Int64)4000, lBegPos = (Int64)12896, lEndPos = (Int64)16897, lMaxLen = (Int64)4001 }
            };

            // Index definitions
            DMSGSENT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = @"DMSGSENT", siIdxId = 1, szName = @"DMSGSENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = (Int64)10, siColIdxId = new Int16[] {1} }
            };


            // lRecSize is the MsgStatus end plus 2: 16897 + 2 = 16899. Changing any text precision
            // shifts every later position and this size.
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
