/*
 * Lays out the PHYSHIS table: twenty-one columns in a 4422-byte record, a non-unique index on
 * Physician and a unique primary index on Id. The column and index lists are built before the
 * header that references them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PHYSHIS
    {
        public List<stHdrOO4Ocol> PHYSHIS_col { get; set; }
        public List<stHdrOO4Oindex> PHYSHIS_idx { get; set; }
        public stHdrOO4Otbl PHYSHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PHYSHIS_tab;  }

        // 20230610 Platform independent table definition
        public PHYSHIS()
        {
            // Id and Physician are siType 2 and so take 8 bytes each despite lPrec 10, while
            // siType 96 and 1 columns take lPrec plus 1; for example, Last spans 20 to 51 for
            // lPrec 30. Middle is siColId 13 and sits after the 4001-byte Comment at 4227, because
            // positions follow list order, not the grouping of the names.
            PHYSHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 2, szName = "Physician", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 3, szName = "Last", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31}, 
                new stHdrOO4Ocol{ siColId = 4, szName = "First", siType = 96, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31}, 
                new stHdrOO4Ocol{ siColId = 5, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 86, lEndPos = 117, lMaxLen = 31}, 
                new stHdrOO4Ocol{ siColId = 6, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 119, lEndPos = 150, lMaxLen = 31}, 
                new stHdrOO4Ocol{ siColId = 7, szName = "City", siType = 96, lPrec = 24, lBegPos = 152, lEndPos = 177, lMaxLen = 25}, 
                new stHdrOO4Ocol{ siColId = 8, szName = "Province", siType = 96, lPrec = 6, lBegPos = 179, lEndPos = 186, lMaxLen = 7}, 
                new stHdrOO4Ocol{ siColId = 9, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 188, lEndPos = 204, lMaxLen = 16}, 
                new stHdrOO4Ocol{ siColId = 10, szName = "Area", siType = 96, lPrec = 4, lBegPos = 206, lEndPos = 211, lMaxLen = 5}, 
                new stHdrOO4Ocol{ siColId = 11, szName = "Phone", siType = 96, lPrec = 8, lBegPos = 213, lEndPos = 222, lMaxLen = 9}, 
                new stHdrOO4Ocol{ siColId = 12, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 224, lEndPos = 4225, lMaxLen = 4001}, 
                new stHdrOO4Ocol{ siColId = 13, szName = "Middle", siType = 96, lPrec = 15, lBegPos = 4227, lEndPos = 4243, lMaxLen = 16}, 
                new stHdrOO4Ocol{ siColId = 14, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4245, lEndPos = 4261, lMaxLen = 16}, 
                new stHdrOO4Ocol{ siColId = 15, szName = "FaxArea", siType = 96, lPrec = 4, lBegPos = 4263, lEndPos = 4268, lMaxLen = 5}, 
                new stHdrOO4Ocol{ siColId = 16, szName = "FaxPhone", siType = 96, lPrec = 8, lBegPos = 4270, lEndPos = 4279, lMaxLen = 9}, 
                new stHdrOO4Ocol{ siColId = 17, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4281, lEndPos = 4289, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 18, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4291, lEndPos = 4299, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 19, szName = "Extension", siType = 1, lPrec = 6, lBegPos = 4301, lEndPos = 4308, lMaxLen = 7}, 
                new stHdrOO4Ocol{ siColId = 20, szName = "PhysType", siType = 96, lPrec = 6, lBegPos = 4310, lEndPos = 4317, lMaxLen = 7}, 
                new stHdrOO4Ocol{ siColId = 21, szName = "Email", siType = 1, lPrec = 100, lBegPos = 4319, lEndPos = 4420, lMaxLen = 101}, };

            List<stHdrOO4Oindex> idxX = new List<stHdrOO4Oindex>();
            // PHYSHIS_PHYSICIAN keys on siColId 2 alone with siUnique 0, so equal Physician values
            // are allowed; its lKeyLen 10 matches the other siType 2 keys.
            idxX.Add(new stHdrOO4Oindex
            { szTableName = "PHYSHIS", siIdxId = 1, szName = "PHYSHIS_PHYSICIAN", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2, }, }); 
            // PHYSHIS_PRIMARY is added second, which is why the header's siPrimaryIdx is 1 rather
            // than 0.
            idxX.Add(new stHdrOO4Oindex
            { szTableName = "PHYSHIS", siIdxId = 2, szName = "PHYSHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, }, }); PHYSHIS_idx = idxX;

            // lRecSize 4422 is Email's lEndPos 4420 plus the two-byte gap; siNumCol 21 and
            // siNumIdx 2 repeat the list counts and must change with them.
            PHYSHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PHYSHIS",
                siNumCol = 21,
                lRecSize = 4422,
                lBufSize = 4474,
                pColumn = this.PHYSHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PHYSHIS_idx,
            };
        }
    };
}
