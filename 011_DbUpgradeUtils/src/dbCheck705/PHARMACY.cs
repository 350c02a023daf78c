/*
 * Describes the PHARMACY table: fourteen columns laid out in a 4293-byte record, keyed by a unique
 * primary index on the Pharmacy column alone. The constructor builds the columns, then the index
 * list, then a header that references both; GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PHARMACY
    {
        public List<stHdrOO4Ocol> PHARMACY_col { get; set; }
        public List<stHdrOO4Oindex> PHARMACY_idx { get; set; }
        public stHdrOO4Otbl PHARMACY_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PHARMACY_tab;  }

        // 20230610 Platform independent table definition
        public PHARMACY()
        {
            // Note, with lPrec 4000, sits in the middle of the record at 191 to 4192, so every
            // column after it starts at 4194 or beyond; inserting or widening a column shifts
            // lBegPos and lEndPos of all later columns and lRecSize.
            PHARMACY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Pharmacy", siType = 1, lPrec = 50, lBegPos = 0, lEndPos = 51, lMaxLen = 51}, 
                new stHdrOO4Ocol{ siColId = 2, szName = "Address1", siType = 1, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31}, 
                new stHdrOO4Ocol{ siColId = 3, szName = "Address2", siType = 1, lPrec = 30, lBegPos = 86, lEndPos = 117, lMaxLen = 31}, 
                new stHdrOO4Ocol{ siColId = 4, szName = "City", siType = 96, lPrec = 24, lBegPos = 119, lEndPos = 144, lMaxLen = 25}, 
                new stHdrOO4Ocol{ siColId = 5, szName = "Province", siType = 96, lPrec = 6, lBegPos = 146, lEndPos = 153, lMaxLen = 7}, 
                new stHdrOO4Ocol{ siColId = 6, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 155, lEndPos = 171, lMaxLen = 16}, 
                new stHdrOO4Ocol{ siColId = 7, szName = "Area", siType = 1, lPrec = 4, lBegPos = 173, lEndPos = 178, lMaxLen = 5}, 
                new stHdrOO4Ocol{ siColId = 8, szName = "Phone", siType = 1, lPrec = 8, lBegPos = 180, lEndPos = 189, lMaxLen = 9}, 
                new stHdrOO4Ocol{ siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 191, lEndPos = 4192, lMaxLen = 4001}, 
                new stHdrOO4Ocol{ siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 4194, lEndPos = 4202, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 11, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4204, lEndPos = 4220, lMaxLen = 16}, 
                new stHdrOO4Ocol{ siColId = 12, szName = "FaxArea", siType = 96, lPrec = 4, lBegPos = 4222, lEndPos = 4227, lMaxLen = 5}, 
                new stHdrOO4Ocol{ siColId = 13, szName = "FaxPhone", siType = 96, lPrec = 8, lBegPos = 4229, lEndPos = 4238, lMaxLen = 9}, 
                new stHdrOO4Ocol{ siColId = 14, szName = "DisplayDesc", siType = 1, lPrec = 50, lBegPos = 4240, lEndPos = 4291, lMaxLen = 51}, };

            List<stHdrOO4Oindex> idxX = new List<stHdrOO4Oindex>();
            // The key is the siType 1 Pharmacy column with lPrec 50, and lKeyLen 53 is 50 plus 3,
            // matching the lPrec plus 3 seen for siType 96 keys in the other tables.
            idxX.Add(new stHdrOO4Oindex
            { szTableName = "PHARMACY", siIdxId = 1, szName = "PHARMACY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 53, siColIdxId = new short[] { 1, }, }); PHARMACY_idx = idxX;

            // lRecSize 4293 is DisplayDesc's lEndPos 4291 plus two; siNumCol 14 and siNumIdx 1
            // repeat the list counts, and siPrimaryIdx 0 is the position of PHARMACY_PRIMARY in
            // PHARMACY_idx.
            PHARMACY_tab = new stHdrOO4Otbl
            {
                szTableName = "PHARMACY",
                siNumCol = 14,
                lRecSize = 4293,
                lBufSize = 4322,
                pColumn = this.PHARMACY_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PHARMACY_idx,
            };
        }
    };
}
