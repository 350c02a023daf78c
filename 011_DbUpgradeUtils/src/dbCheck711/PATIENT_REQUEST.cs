/*
 * Lays out a 29-column table with one index in the same descriptor form: a column list, an index
 * list that holds only the primary key, and a header built from both that GetTableDefn returns.
 * Most columns are wide text fields, so the record runs past six thousand bytes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PATIENT_REQUEST
    {
        public List<stHdrOO4Ocol> PATIENT_REQUEST_col { get; set; }
        public List<stHdrOO4Oindex> PATIENT_REQUEST_idx { get; set; }
        public stHdrOO4Otbl PATIENT_REQUEST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => this.PATIENT_REQUEST_tab;
        public PATIENT_REQUEST()
        {
          // Type 1 text columns set lPrec to byte.MaxValue, 255, and reserve 256 bytes. ExternalId
          // spans 20 to 276, so CreateDateTime starts at 278 after the usual two-byte gap. Type 2
          // and type 12 columns keep 8 bytes each, as Id at 0 to 8 and Birth at 1072 to 1080 show.
          this.PATIENT_REQUEST_col = new List<stHdrOO4Ocol>()
          {
            new () { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new () { siColId = 2, szName = "axiUmApiLogId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new () { siColId = 3, szName = "ExternalId", siType = 1, lPrec = byte.MaxValue, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
            new () { siColId = 4, szName = "CreateDateTime", siType = 12, lPrec = 1, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
            new () { siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 288, lEndPos = 296, lMaxLen = 8 },
            new () { siColId = 6, szName = "LastName", siType = 1, lPrec = byte.MaxValue, lBegPos = 298, lEndPos = 554, lMaxLen = 256 },
            new () { siColId = 7, szName = "FirstName", siType = 1, lPrec = byte.MaxValue, lBegPos = 556, lEndPos = 812, lMaxLen = 256 },
            new () { siColId = 8, szName = "MiddleName", siType = 1, lPrec = byte.MaxValue, lBegPos = 814, lEndPos = 1070, lMaxLen = 256 },
            new () { siColId = 9, szName = "Birth", siType = 12, lPrec = 1, lBegPos = 1072, lEndPos = 1080, lMaxLen = 8 },
            new () { siColId = 10, szName = "Sin", siType = 1, lPrec = byte.MaxValue, lBegPos = 1082, lEndPos = 1338, lMaxLen = 256 },
            new () { siColId = 11, szName = "Sex", siType = 1, lPrec = byte.MaxValue, lBegPos = 1340, lEndPos = 1596, lMaxLen = 256 },
            new () { siColId = 12, szName = "Race", siType = 1, lPrec = byte.MaxValue, lBegPos = 1598, lEndPos = 1854, lMaxLen = 256 },
            new () { siColId = 13, szName = "Ethnicity", siType = 1, lPrec = byte.MaxValue, lBegPos = 1856, lEndPos = 2112, lMaxLen = 256 },
            new () { siColId = 14, szName = "Marital", siType = 1, lPrec = byte.MaxValue, lBegPos = 2114, lEndPos = 2370, lMaxLen = 256 },
            new () { siColId = 15, szName = "HomePhone", siType = 1, lPrec = byte.MaxValue, lBegPos = 2372, lEndPos = 2628, lMaxLen = 256 },
            new () { siColId = 16, szName = "OfficePhone", siType = 1, lPrec = byte.MaxValue, lBegPos = 2630, lEndPos = 2886, lMaxLen = 256 },
            new () { siColId = 17, szName = "MobilePhone", siType = 1, lPrec = byte.MaxValue, lBegPos = 2888, lEndPos = 3144, lMaxLen = 256 },
            new () { siColId = 18, szName = "Email", siType = 1, lPrec = byte.MaxValue, lBegPos = 3146, lEndPos = 3402, lMaxLen = 256 },
            new () { siColId = 19, szName = "Language", siType = 1, lPrec = byte.MaxValue, lBegPos = 3404, lEndPos = 3660, lMaxLen = 256 },
            new () { siColId = 20, szName = "StreetAddress", siType = 1, lPrec = byte.MaxValue, lBegPos = 3662, lEndPos = 3918, lMaxLen = 256 },
            new () { siColId = 21, szName = "City", siType = 1, lPrec = byte.MaxValue, lBegPos = 3920, lEndPos = 4176, lMaxLen = 256 },
            new () { siColId = 22, szName = "Province", siType = 1, lPrec = byte.MaxValue, lBegPos = 4178, lEndPos = 4434, lMaxLen = 256 },
            new () { siColId = 23, szName = "Postal", siType = 1, lPrec = byte.MaxValue, lBegPos = 4436, lEndPos = 4692, lMaxLen = 256 },
            new () { siColId = 24, szName = "Country", siType = 1, lPrec = byte.MaxValue, lBegPos = 4694, lEndPos = 4950, lMaxLen = 256 },
            new () { siColId = 25, szName = "Title", siType = 1, lPrec = byte.MaxValue, lBegPos = 4952, lEndPos = 5208, lMaxLen = 256 },
            new () { siColId = 26, szName = "ExternalIdType", siType = 1, lPrec = byte.MaxValue, lBegPos = 5210, lEndPos = 5466, lMaxLen = 256 },
            new () { siColId = 27, szName = "Source", siType = 1, lPrec = byte.MaxValue, lBegPos = 5468, lEndPos = 5724, lMaxLen = 256 },
            new () { siColId = 28, szName = "AddressOther", siType = 1, lPrec = byte.MaxValue, lBegPos = 5726, lEndPos = 5982, lMaxLen = 256 },
            new () { siColId = 29, szName = "FaxPhone", siType = 1, lPrec = byte.MaxValue, lBegPos = 5984, lEndPos = 6240, lMaxLen = 256 }
          };
          List<stHdrOO4Oindex> index = new List<stHdrOO4Oindex>();
          // The single index is the unique primary key on column 1, Id. Its lKeyLen of 10 is Id's
          // 8 bytes plus 2, the same rule that gives 9 for the 7-byte keys of PATTYPE and PAYMENT.
          index.Add(new stHdrOO4Oindex()
          {
            szTableName = "PATIENT_REQUEST",
            siIdxId = 1,
            szName = "PATIENT_REQUEST_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10L,
            siColIdxId = new short[1] { 1 }
          });
          // The index list is stored before the header is created because the header's pIndex
          // reads this property; in the other order it would pick up null.
          this.PATIENT_REQUEST_idx = index;
          // siPrimaryIdx 0 is the zero-based position of the primary index in the one-entry list.
          // lRecSize 6242 is FaxPhone's lEndPos, 6240, plus the two-byte gap. siNumCol 29 and
          // siNumIdx 1 are literals, so they must be kept equal to the list sizes by hand.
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
