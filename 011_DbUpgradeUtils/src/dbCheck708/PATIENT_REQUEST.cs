using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
    public class PATIENT_REQUEST
    {
        public List<stHdrOO4Ocol> PATIENT_REQUEST_col { get; set; }
        public List<stHdrOO4Oindex> PATIENT_REQUEST_idx { get; set; }
        public stHdrOO4Otbl PATIENT_REQUEST_tab { get; set; }
        /// <summary>
        /// Returns the layout built in the constructor; it shares its column and index lists with
        /// the public properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PATIENT_REQUEST_tab;
        }
    public PATIENT_REQUEST()
    {
                // Most columns are type 1 text with lPrec 255 and lMaxLen 256, which is 255
                // characters plus one byte. Every span from lBegPos to lEndPos is 256 and is
                // followed by a 2-byte gap. For example, ExternalId runs 20–276 and CreateDateTime
                // starts at 278. Inserting or widening a column means recomputing every later
                // offset, because the positions are absolute and not derived.
                PATIENT_REQUEST_col = new List<stHdrOO4Ocol> {
                    //* siColId,  szName, siType, lPrec, lBegPos, lEndPos, lMaxLen,

                    new stHdrOO4Ocol  { siColId =  1 , szName = "Id" , siType =  2 , lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  2 , szName = "axiUmApiLogId" , siType =  2 , lPrec = 10 , lBegPos = 10 , lEndPos = 18 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  3 , szName = "ExternalId" , siType =  1 , lPrec = 255 , lBegPos = 20 , lEndPos = 276 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  4 , szName = "CreateDateTime" , siType =  12 , lPrec = 1 , lBegPos = 278 , lEndPos = 286 , lMaxLen = 8  } // 8 bytes: double or date
                    , new stHdrOO4Ocol  { siColId =  5 , szName = "Patient" , siType =  2 , lPrec = 10 , lBegPos = 288 , lEndPos = 296 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  6 , szName = "LastName" , siType =  1 , lPrec = 255 , lBegPos = 298 , lEndPos = 554 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  7 , szName = "FirstName" , siType =  1 , lPrec = 255 , lBegPos = 556 , lEndPos = 812 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  8 , szName = "MiddleName" , siType =  1 , lPrec = 255 , lBegPos = 814 , lEndPos = 1070 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  9 , szName = "Birth" , siType =  12 , lPrec = 1 , lBegPos = 1072 , lEndPos = 1080 , lMaxLen = 8  } // 8 bytes: double or date
                    , new stHdrOO4Ocol  { siColId =  10 , szName = "Sin" , siType =  1 , lPrec = 255 , lBegPos = 1082 , lEndPos = 1338 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  11 , szName = "Sex" , siType =  1 , lPrec = 255 , lBegPos = 1340 , lEndPos = 1596 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  12 , szName = "Race" , siType =  1 , lPrec = 255 , lBegPos = 1598 , lEndPos = 1854 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  13 , szName = "Ethnicity" , siType =  1 , lPrec = 255 , lBegPos = 1856 , lEndPos = 2112 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  14 , szName = "Marital" , siType =  1 , lPrec = 255 , lBegPos = 2114 , lEndPos = 2370 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  15 , szName = "HomePhone" , siType =  1 , lPrec = 255 , lBegPos = 2372 , lEndPos = 2628 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  16 , szName = "OfficePhone" , siType =  1 , lPrec = 255 , lBegPos = 2630 , lEndPos = 2886 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  17 , szName = "MobilePhone" , siType =  1 , lPrec = 255 , lBegPos = 2888 , lEndPos = 3144 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  18 , szName = "Email" , siType =  1 , lPrec = 255 , lBegPos = 3146 , lEndPos = 3402 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  19 , szName = "Language" , siType =  1 , lPrec = 255 , lBegPos = 3404 , lEndPos = 3660 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  20 , szName = "StreetAddress" , siType =  1 , lPrec = 255 , lBegPos = 3662 , lEndPos = 3918 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  21 , szName = "City" , siType =  1 , lPrec = 255 , lBegPos = 3920 , lEndPos = 4176 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  22 , szName = "Province" , siType =  1 , lPrec = 255 , lBegPos = 4178 , lEndPos = 4434 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  23 , szName = "Postal" , siType =  1 , lPrec = 255 , lBegPos = 4436 , lEndPos = 4692 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  24 , szName = "Country" , siType =  1 , lPrec = 255 , lBegPos = 4694 , lEndPos = 4950 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  25 , szName = "Title" , siType =  1 , lPrec = 255 , lBegPos = 4952 , lEndPos = 5208 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  26 , szName = "ExternalIdType" , siType =  1 , lPrec = 255 , lBegPos = 5210 , lEndPos = 5466 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  27 , szName = "Source" , siType =  1 , lPrec = 255 , lBegPos = 5468 , lEndPos = 5724 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  28 , szName = "AddressOther" , siType =  1 , lPrec = 255 , lBegPos = 5726 , lEndPos = 5982 , lMaxLen = 256  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  29 , szName = "FaxPhone" , siType =  1 , lPrec = 255 , lBegPos = 5984 , lEndPos = 6240 , lMaxLen = 256  } // 1 bytes: byte char or byte
                };
                // The single index is the primary key on Id (column 1). Its key length is lMaxLen
                // 8 + 2 = 10, the same rule the other tables use for int keys.
                List<stHdrOO4Oindex> PATIENT_REQUEST_idx_tmp = new List<stHdrOO4Oindex>();
                PATIENT_REQUEST_idx_tmp.Add(new stHdrOO4Oindex
                    {
                        szTableName = "PATIENT_REQUEST",
                        siIdxId = 1,
                        szName = "PATIENT_REQUEST_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short [1] { 1,}
                    });
                // The list is built in a temporary variable and assigned once, so the property
                // never exposes a partly filled list.
                PATIENT_REQUEST_idx = PATIENT_REQUEST_idx_tmp;
                // lRecSize = FaxPhone lEndPos 6240 + 2 = 6242. siNumCol must stay 29 to match the
                // 29 columns. siPrimaryIdx 0 is the first and only entry in pIndex. lBufSize is 64
                // bytes larger than the record.
                PATIENT_REQUEST_tab = new stHdrOO4Otbl
                {
                    szTableName = "PATIENT_REQUEST",
                    siNumCol = 29,
                    lRecSize = 6242,
                    lBufSize = 6306,
                    pColumn = PATIENT_REQUEST_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = PATIENT_REQUEST_idx
                };
    }
    }
    
}
