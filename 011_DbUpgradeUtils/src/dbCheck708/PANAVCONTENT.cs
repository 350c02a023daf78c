using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Expected layout of table "PANAVCONTENT". Its last column is type 112 with a stored width of
    /// 484 bytes.
    /// </summary>
    public class PANAVCONTENT
    {
        public List<stHdrOO4Ocol> PANAVCONTENT_col { get; set; }          // table "PANAVCONTENT" columns definition
        public List<stHdrOO4Oindex> PANAVCONTENT_idx { get; set; }         // table "PANAVCONTENT" indexes definition
        public stHdrOO4Otbl PANAVCONTENT_tab { get; set; }          // table "PANAVCONTENT" definition

        public stHdrOO4Otbl GetTableDefn()
        {
            return PANAVCONTENT_tab;
        }

        public PANAVCONTENT()
        {
            // "PANAVCONTENTNAME" takes 50 + 1 = 51 bytes, from 20 to 71. "PANAVCONTENT" runs from
            // 83 to 83 + 484 = 567.
            PANAVCONTENT_col = new List<stHdrOO4Ocol>
            (new[] {
                new stHdrOO4Ocol{ siColId = 1, szName = "PANAVCONTENTID", siType = 2, lPrec = 0, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "PANAVID_FK", siType = 2, lPrec = 0, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "PANAVCONTENTNAME", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 },
                new stHdrOO4Ocol{ siColId = 4, szName = "PANAVCONTENTTYPE", siType = 2, lPrec = 0, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "PANAVCONTENT", siType = 112, lPrec = 1, lBegPos = 83, lEndPos = 567, lMaxLen = 484 },
            });

            // The second index has no key columns and a zero key length, like the one in PAFILES.
            // Both entries count toward siNumIdx.
            PANAVCONTENT_idx = new List<stHdrOO4Oindex>
            (new[] {
               new stHdrOO4Oindex { szTableName = "PANAVCONTENT", siIdxId = 1, szName = "PANAVCONTENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
              siColIdxId = new short[] {  1, }
               },
               new stHdrOO4Oindex { szTableName = "PANAVCONTENT", siIdxId = 2, szName = "SYS_IL0000035177C00005$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0,
              siColIdxId = new short[] {  }
               },
            });

            // lRecSize is 567 + 2 = 569.
            PANAVCONTENT_tab = new stHdrOO4Otbl
            {
                szTableName = "PANAVCONTENT",    // Name of table
                siNumCol = 5,           // Number of columns
                lRecSize = 569,           // Data Length (length of netto size excluding column header overheads)
                lBufSize = 590,           // Buffer size used by stream interface
                pColumn = PANAVCONTENT_col,   // table columns
                siNumIdx = 2,          // Number of indexes
                siPrimaryIdx = 0,       // Index to the primary key  Index (0 means no primary index)
                pIndex = PANAVCONTENT_idx   // table indexes
            };
        }

    }
}
