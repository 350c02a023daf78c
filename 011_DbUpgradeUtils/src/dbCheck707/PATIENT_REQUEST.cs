/*
 * Describes the PATIENT_REQUEST table as twenty-nine column layouts, one primary index on the
 * first column, and a header that points to both lists. The constructor fills the column and index
 * properties before creating the header, because the header stores references to those same list
 * objects; GetTableDefn then returns the header. Most columns are type 1 with lPrec 255, so the
 * record is far larger than in the other tables described alongside it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PATIENT_REQUEST
    {
        /// <summary>
        /// Holds the same list object as the header's pColumn, so adding or removing columns here
        /// also changes what the header sees, without updating siNumCol.
        /// </summary>
        public List<stHdrOO4Ocol> PATIENT_REQUEST_col { get; set; }
        public List<stHdrOO4Oindex> PATIENT_REQUEST_idx { get; set; }
        public stHdrOO4Otbl PATIENT_REQUEST_tab { get; set; }

        /// <summary>
        /// Returns the header currently held by PATIENT_REQUEST_tab; assigning a new column or
        /// index list after construction leaves the header pointing at the earlier lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => this.PATIENT_REQUEST_tab;

        public PATIENT_REQUEST()
        {
            // Each column begins two bytes after the previous lEndPos and spans lMaxLen bytes:
            // ExternalId starts at 18 + 2 = 20 and ends at 20 + 256 = 276. Type 1 columns take
            // lPrec plus 1 bytes (255 gives 256), while the type 2 and type 12 columns take 8.
            this.PATIENT_REQUEST_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 2, szName = "axiUmApiLogId", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 3, szName = "ExternalId", siType = 1, lPrec = 255L, lBegPos = 20L, lEndPos = 276L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 4, szName = "CreateDateTime", siType = 12, lPrec = 1L, lBegPos = 278L, lEndPos = 286L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 5, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 288L, lEndPos = 296L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 6, szName = "LastName", siType = 1, lPrec = 255L, lBegPos = 298L, lEndPos = 554L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 7, szName = "FirstName", siType = 1, lPrec = 255L, lBegPos = 556L, lEndPos = 812L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 8, szName = "MiddleName", siType = 1, lPrec = 255L, lBegPos = 814L, lEndPos = 1070L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 9, szName = "Birth", siType = 12, lPrec = 1L, lBegPos = 1072L, lEndPos = 1080L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 10, szName = "Sin", siType = 1, lPrec = 255L, lBegPos = 1082L, lEndPos = 1338L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 11, szName = "Sex", siType = 1, lPrec = 255L, lBegPos = 1340L, lEndPos = 1596L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 12, szName = "Race", siType = 1, lPrec = 255L, lBegPos = 1598L, lEndPos = 1854L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 13, szName = "Ethnicity", siType = 1, lPrec = 255L, lBegPos = 1856L, lEndPos = 2112L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 14, szName = "Marital", siType = 1, lPrec = 255L, lBegPos = 2114L, lEndPos = 2370L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 15, szName = "HomePhone", siType = 1, lPrec = 255L, lBegPos = 2372L, lEndPos = 2628L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 16, szName = "OfficePhone", siType = 1, lPrec = 255L, lBegPos = 2630L, lEndPos = 2886L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 17, szName = "MobilePhone", siType = 1, lPrec = 255L, lBegPos = 2888L, lEndPos = 3144L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 18, szName = "Email", siType = 1, lPrec = 255L, lBegPos = 3146L, lEndPos = 3402L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 19, szName = "Language", siType = 1, lPrec = 255L, lBegPos = 3404L, lEndPos = 3660L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 20, szName = "StreetAddress", siType = 1, lPrec = 255L, lBegPos = 3662L, lEndPos = 3918L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 21, szName = "City", siType = 1, lPrec = 255L, lBegPos = 3920L, lEndPos = 4176L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 22, szName = "Province", siType = 1, lPrec = 255L, lBegPos = 4178L, lEndPos = 4434L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 23, szName = "Postal", siType = 1, lPrec = 255L, lBegPos = 4436L, lEndPos = 4692L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 24, szName = "Country", siType = 1, lPrec = 255L, lBegPos = 4694L, lEndPos = 4950L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 25, szName = "Title", siType = 1, lPrec = 255L, lBegPos = 4952L, lEndPos = 5208L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 26, szName = "ExternalIdType", siType = 1, lPrec = 255L, lBegPos = 5210L, lEndPos = 5466L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 27, szName = "Source", siType = 1, lPrec = 255L, lBegPos = 5468L, lEndPos = 5724L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 28, szName = "AddressOther", siType = 1, lPrec = 255L, lBegPos = 5726L, lEndPos = 5982L, lMaxLen = 256L },
                new stHdrOO4Ocol() { siColId = 29, szName = "FaxPhone", siType = 1, lPrec = 255L, lBegPos = 5984L, lEndPos = 6240L, lMaxLen = 256L }
            };
            // Only one index is defined, so its list position 0 is what the header's siPrimaryIdx
            // holds, while its siIdxId stays 1.
            List<stHdrOO4Oindex> stHdrOO4OindexList1 = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex stHdrOO4Oindex1 = new stHdrOO4Oindex();
            stHdrOO4Oindex1.szTableName = "PATIENT_REQUEST";
            stHdrOO4Oindex1.siIdxId = 1;
            stHdrOO4Oindex1.szName = "PATIENT_REQUEST_PRIMARY";
            stHdrOO4Oindex1.siPrimary = 1;
            stHdrOO4Oindex1.siUnique = 1;
            stHdrOO4Oindex1.siFldsInKey = 1;
            // Key length is the Id column's lMaxLen 8 plus 2.
            stHdrOO4Oindex1.lKeyLen = 10L;
            // Names the column by its 1-based siColId, not by its position in the column list.
            stHdrOO4Oindex1.siColIdxId = new short[1] { 1 };
            stHdrOO4OindexList1.Add(stHdrOO4Oindex1);
            this.PATIENT_REQUEST_idx = stHdrOO4OindexList1;
            // lRecSize 6242 is the last column's lEndPos 6240 plus 2; siNumCol 29 and siNumIdx 1
            // must match the counts of the two lists, since nothing here derives them.
            this.PATIENT_REQUEST_tab = new stHdrOO4Otbl()
            {
                szTableName = "PATIENT_REQUEST",
                siNumCol = 29,
                lRecSize = 6242L,
                lBufSize = 6306L,
                pColumn = this.PATIENT_REQUEST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PATIENT_REQUEST_idx
            };
        }
    }
}
