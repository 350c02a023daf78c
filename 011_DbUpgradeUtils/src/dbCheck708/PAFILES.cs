using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Expected layout of table "PAFILES". It includes a type 113 column whose stored width is 484
    /// bytes, plus character columns of type 1.
    /// </summary>
    public class PAFILES
    {
        public List<stHdrOO4Ocol> PAFILES_col { get; set; }          // table "PAFILES" columns definition
        public List<stHdrOO4Oindex> PAFILES_idx { get; set; }         // table "PAFILES" indexes definition
        public stHdrOO4Otbl PAFILES_tab { get; set; }          // table "PAFILES" definition

        public stHdrOO4Otbl GetTableDefn()
        {
            return PAFILES_tab;
        }
        public PAFILES()
        {
            // Type 1 and type 0 columns also take lPrec + 1 bytes: "FILENAME" takes 201,
            // "CREATEDATE" takes 12. "FILEBLOB" runs from 10 to 494, so the next column starts at
            // 496.
            PAFILES_col = new List<stHdrOO4Ocol>
            (new[] {
                new stHdrOO4Ocol{ siColId = 1, szName = "PAFILESID", siType = 2, lPrec = 0, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "FILEBLOB", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 },
                new stHdrOO4Ocol{ siColId = 3, szName = "FILEMIME", siType = 1, lPrec = 50, lBegPos = 496, lEndPos = 547, lMaxLen = 51 },
                new stHdrOO4Ocol{ siColId = 4, szName = "CREATEDATE", siType = 0, lPrec = 11, lBegPos = 549, lEndPos = 561, lMaxLen = 12 },
                new stHdrOO4Ocol{ siColId = 5, szName = "FILENAME", siType = 1, lPrec = 200, lBegPos = 563, lEndPos = 764, lMaxLen = 201 },
                new stHdrOO4Ocol{ siColId = 6, szName = "DIMENSION", siType = 1, lPrec = 50, lBegPos = 766, lEndPos = 817, lMaxLen = 51 },
            });

            // The second index has no key columns. Its siFldsInKey and lKeyLen are 0 and its
            // siColIdxId is empty. It is still counted in siNumIdx.
            PAFILES_idx = new List<stHdrOO4Oindex>
            (new[] {
               new stHdrOO4Oindex { szTableName = "PAFILES", siIdxId = 1, szName = "PAFILES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
              siColIdxId = new short[] {  1, }
               },
               new stHdrOO4Oindex { szTableName = "PAFILES", siIdxId = 2, szName = "SYS_IL0000035180C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0,
              siColIdxId = new short[] {  }
               },
            });

            // lRecSize is 817 + 2 = 819. siNumIdx of 2 covers both entries in PAFILES_idx.
            PAFILES_tab = new stHdrOO4Otbl
            {
                szTableName = "PAFILES",    // Name of table
                siNumCol = 6,           // Number of columns
                lRecSize = 819,           // Data Length (length of netto size excluding column header overheads)
                lBufSize = 834,           // Buffer size used by stream interface
                pColumn = PAFILES_col,   // table columns
                siNumIdx = 2,          // Number of indexes
                siPrimaryIdx = 0,       // Index to the primary key  Index (0 means no primary index)
                pIndex = PAFILES_idx   // table indexes
            };




        }
    }
}
