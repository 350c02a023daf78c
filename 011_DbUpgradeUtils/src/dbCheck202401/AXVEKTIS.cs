/*
 * Supplies the AXVEKTIS table definition as constant metadata: eleven column descriptors, one
 * unique primary index over Id, and a header that ties them together for GetTableDefn. The
 * constructor must assign the column and index lists before the header, because the header takes
 * those references when it is created. Offsets chain with a two-byte gap after every column,
 * whatever its width: InfoSystemVer spans 50 to 61 (lMaxLen 11), so ServiceCode starts at 63.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class AXVEKTIS
    {
        public List<stHdrOO4Ocol> AXVEKTIS_col { get; set; }
        public List<stHdrOO4Oindex> AXVEKTIS_idx { get; set; }
        public stHdrOO4Otbl AXVEKTIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AXVEKTIS_tab;
        }

        public AXVEKTIS()
        {
            // siColId values run 1 to 11 in list order, and index entries refer to columns through
            // these ids; siColIdxId 1 below is Id.
            AXVEKTIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "MessageFormat", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "MessageFormatVer", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "MessageFormatSubVer", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "InfoSystemId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "InfoSystemVer", siType = 1, lPrec = 10, lBegPos = 50, lEndPos = 61, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 7, szName = "ServiceCode", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "PaymentSendTo", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "VATId", siType = 1, lPrec = 14, lBegPos = 83, lEndPos = 98, lMaxLen = 15 },
                new stHdrOO4Ocol { siColId = 10, szName = "CurrencyCode", siType = 1, lPrec = 5, lBegPos = 100, lEndPos = 106, lMaxLen = 6 },
                new stHdrOO4Ocol { siColId = 11, szName = "AutoUpdateBank", siType = 2, lPrec = 5, lBegPos = 108, lEndPos = 116, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // The key holds only Id, so lKeyLen is its lMaxLen 8 plus two.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "AXVEKTIS",
                siIdxId = 1,
                szName = "AXVEKTIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            AXVEKTIS_idx = indexes;

            // lRecSize 118 is AutoUpdateBank's lEndPos 116 plus two. siNumCol must stay equal to
            // the eleven entries in AXVEKTIS_col whenever a column is added or removed.
            AXVEKTIS_tab = new stHdrOO4Otbl
            {
                szTableName = "AXVEKTIS",
                siNumCol = 11,
                lRecSize = 118,
                lBufSize = 162,
                pColumn = AXVEKTIS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AXVEKTIS_idx
            };
        }
    }
}
