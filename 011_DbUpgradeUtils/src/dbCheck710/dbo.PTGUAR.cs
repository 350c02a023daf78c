/*
 * Describes the PTGUAR table as data: the constructor fills a nine-column list and a two-index
 * list, then builds the table record around them, and GetTableDefn returns that record. Its
 * primary key is composite, on RespPatient and Patient together, with a second non-unique index on
 * Patient alone.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTGUAR
    {
        public List<stHdrOO4Ocol> PTGUAR_col { get; set; }
        public List<stHdrOO4Oindex> PTGUAR_idx { get; set; }
        public stHdrOO4Otbl PTGUAR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PTGUAR_tab;

        public PTGUAR()
        {

            // Offsets advance by each column's lMaxLen plus two: RespPatient runs 0 to 8, Patient
            // 10 to 18, and RespRelation 50 to 66 for its 16 bytes.
            PTGUAR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "RespPatient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "IsPrimaryGuarantor", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "IsSecondaryGuarantor", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "IsPolicyGuarantor", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "RespRelation", siType = 96, lPrec = 15, lBegPos = 50, lEndPos = 66, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 88, lEndPos = 96, lMaxLen = 8 }
            };


            // PRIMARY lists columns 1 and 2 in that order, and its lKeyLen is 20 from their two
            // lPrec values of 10. PATIENTKEY covers only column 2 and is not unique.
            PTGUAR_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTGUAR", siIdxId = 1, szName = "PTGUAR_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2} ,},
                new stHdrOO4Oindex { szTableName = "PTGUAR", siIdxId = 2, szName = "PTGUAR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1,2} }
            };


            // pColumn and pIndex refer to the same list objects as PTGUAR_col and PTGUAR_idx.
            // Changes made inside those lists therefore show through the table record, but
            // assigning a new list to either property afterwards does not.
            PTGUAR_tab = new stHdrOO4Otbl
            {
                szTableName = "PTGUAR",
                siNumCol = 9,
                lRecSize = 98,
                lBufSize = 138,
                pColumn = PTGUAR_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTGUAR_idx
            };
        }
    }
}
