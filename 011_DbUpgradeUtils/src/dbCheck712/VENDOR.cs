/*
 * Holds the VENDOR table layout as constant data. The constructor builds the column list, then the
 * single index that points into it by column id, then a header that takes both lists with their
 * counts and sizes. Callers read the result through GetTableDefn, which returns the stored header
 * unchanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class VENDOR
    {
        public List<stHdrOO4Ocol> VENDOR_col { get; set; }
        public List<stHdrOO4Oindex> VENDOR_idx { get; set; }
        public stHdrOO4Otbl VENDOR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return VENDOR_tab;
        }

        public VENDOR()
        {
            // Same stride as the other tables: each column spans lMaxLen bytes from lBegPos and
            // the next begins two bytes after lEndPos. Comment, with lPrec 4000, has lMaxLen 4001
            // and runs from 402 to 4403, so Inactive starts at 4405. Every siType 1 and 96 column
            // here has lMaxLen equal to lPrec plus one.
            VENDOR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Vendor", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "Address1", siType = 1, lPrec = 30, lBegPos = 63, lEndPos = 94, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "Address2", siType = 1, lPrec = 30, lBegPos = 96, lEndPos = 127, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 5, szName = "City", siType = 1, lPrec = 24, lBegPos = 129, lEndPos = 154, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 6, szName = "Province", siType = 1, lPrec = 6, lBegPos = 156, lEndPos = 163, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "Postal", siType = 1, lPrec = 15, lBegPos = 165, lEndPos = 181, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 8, szName = "AddressOther", siType = 1, lPrec = 15, lBegPos = 183, lEndPos = 199, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 9, szName = "Area", siType = 96, lPrec = 4, lBegPos = 201, lEndPos = 206, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 10, szName = "Phone", siType = 96, lPrec = 8, lBegPos = 208, lEndPos = 217, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 11, szName = "Salesman", siType = 1, lPrec = 50, lBegPos = 219, lEndPos = 270, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 12, szName = "SalesArea", siType = 96, lPrec = 4, lBegPos = 272, lEndPos = 277, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 13, szName = "SalesPhone", siType = 96, lPrec = 8, lBegPos = 279, lEndPos = 288, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 14, szName = "SalesExt", siType = 1, lPrec = 6, lBegPos = 290, lEndPos = 297, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 15, szName = "SalesEMail", siType = 1, lPrec = 100, lBegPos = 299, lEndPos = 400, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 16, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 402, lEndPos = 4403, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 17, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 4405, lEndPos = 4413, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "SalesOthArea", siType = 96, lPrec = 4, lBegPos = 4415, lEndPos = 4420, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 19, szName = "SalesOthPhone", siType = 96, lPrec = 8, lBegPos = 4422, lEndPos = 4431, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 20, szName = "SalesOthLoc", siType = 96, lPrec = 8, lBegPos = 4433, lEndPos = 4442, lMaxLen = 9 }
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // The only index is the primary, unique key on column 1 (Vendor). Its lKeyLen of 10
            // equals that column's lPrec.
            idx.Add(new stHdrOO4Oindex { szTableName = "VENDOR", siIdxId = 1, szName = "VENDOR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            VENDOR_idx = idx;

            // siPrimaryIdx is 0 because the primary index is the first and only entry in
            // VENDOR_idx. lRecSize 4444 is the last column's lEndPos, 4442, plus the two-byte gap,
            // and siNumCol 20 matches the column count.
            VENDOR_tab = new stHdrOO4Otbl
            {
                szTableName = "VENDOR",
                siNumCol = 20,
                lRecSize = 4444,
                lBufSize = 4482,
                pColumn = VENDOR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = VENDOR_idx
            };
        }
    }
}
