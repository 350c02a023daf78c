/*
 * Defines the ten-column PANAV table as fixed metadata: the column layout, one primary-key index
 * on PANAVID, and a table record tying them together. The constructor has to fill the column and
 * index lists before the table record, which stores them as pColumn and pIndex. GetTableDefn just
 * returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PANAV
    {
        public List<stHdrOO4Ocol> PANAV_col { get; set; }          // table "PANAV" columns definition
        public List<stHdrOO4Oindex> PANAV_idx { get; set; }         // table "PANAV" indexes definition
        public stHdrOO4Otbl PANAV_tab { get; set; }          // table "PANAV" definition

        public stHdrOO4Otbl GetTableDefn()
        {
            return PANAV_tab;
        }

        public PANAV()
        {
            // Offsets follow one rule: lEndPos is lBegPos plus lMaxLen, and the next column starts
            // two bytes on. So PANAVNAME runs from 10 to 267 (10 + 257), and PANAVACTIVE begins at
            // 269. Widening any column therefore means shifting every later offset and lRecSize as
            // well. The siType 2 entries keep lMaxLen 8 whether lPrec is 0 or 38, while
            // PANAVNAME's lMaxLen is its lPrec plus one.
            PANAV_col = new List<stHdrOO4Ocol>
            (new[] {
                new stHdrOO4Ocol{ siColId = 1, szName = "PANAVID", siType = 2, lPrec = 0, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "PANAVNAME", siType = 1, lPrec = 256, lBegPos = 10, lEndPos = 267, lMaxLen = 257 },
                new stHdrOO4Ocol{ siColId = 3, szName = "PANAVACTIVE", siType = 2, lPrec = 38, lBegPos = 269, lEndPos = 277, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "PANAVAUTH", siType = 2, lPrec = 38, lBegPos = 279, lEndPos = 287, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "PANAVPRIORITY", siType = 2, lPrec = 0, lBegPos = 289, lEndPos = 297, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "PATEMPLATEID_FK", siType = 2, lPrec = 0, lBegPos = 299, lEndPos = 307, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "PAPARENTID", siType = 2, lPrec = 0, lBegPos = 309, lEndPos = 317, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Type", siType = 2, lPrec = 0, lBegPos = 319, lEndPos = 327, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9, szName = "PANAVHIDERES", siType = 2, lPrec = 38, lBegPos = 329, lEndPos = 337, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10, szName = "PANAVFIRSTACCESS", siType = 2, lPrec = 38, lBegPos = 339, lEndPos = 347, lMaxLen = 8 },
            });

            // The only index keys on siColId 1, and siFldsInKey must equal the length of
            // siColIdxId. Its lKeyLen of 10 is that column's lMaxLen of 8 plus two.
            PANAV_idx = new List<stHdrOO4Oindex>
            (new[] {
               new stHdrOO4Oindex { szTableName = "PANAV", siIdxId = 1, szName = "PANAV_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
              siColIdxId = new short[] {  1, }
               }
            });

            // lRecSize 349 equals the last column's lEndPos, 347, plus two. siNumCol and siNumIdx
            // are written as literals rather than read from the lists, so they have to be kept at
            // 10 and 1 by hand.
            PANAV_tab = new stHdrOO4Otbl
            {
                szTableName = "PANAV",    // Name of table
                siNumCol = 10,           // Number of columns
                lRecSize = 349,           // Data Length (length of netto size excluding column header overheads)
                lBufSize = 394,           // Buffer size used by stream interface
                pColumn = PANAV_col,   // table columns
                siNumIdx = 1,          // Number of indexes
                siPrimaryIdx = 0,       // Index to the primary key  Index (0 means no primary index)
                pIndex = PANAV_idx   // table indexes
            };
        }
    }
}
