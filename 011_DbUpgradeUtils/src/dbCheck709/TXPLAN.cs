/*
 * Builds a fixed, in-memory description of the TXPLAN table: nine columns with their byte
 * positions in a record, two indexes that refer to columns by id, and a header that ties the lists
 * together with counts and sizes. The header is built last from the two lists, and GetTableDefn
 * returns it.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXPLAN
    {
        public List<dbCheckShared.stHdrOO4Ocol> TXPLAN_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPLAN_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl TXPLAN_tab { get; set; }

        /// <summary>
        /// Returns the stored header instance as is; callers share it rather than receive a copy.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPLAN_tab;
        }

        public TXPLAN()
        {
            // lEndPos is lBegPos plus lMaxLen, and the next column starts 2 bytes later. For
            // example, Description spans 20 + 31 = 51 and ChiefConcern starts at 53. siType 1
            // columns reserve lPrec + 1 bytes (30→31, 4000→4001), while siType 2 columns take 8
            // bytes whatever their lPrec.
            TXPLAN_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId =1, szName="TxPlan", siType =2, lPrec =10, lBegPos =0, lEndPos =8, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =2, szName="Patient", siType =2, lPrec =10, lBegPos =10, lEndPos =18, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =3, szName="Description", siType =1, lPrec =30, lBegPos =20, lEndPos =51, lMaxLen =31},
                new dbCheckShared.stHdrOO4Ocol { siColId =4, szName="ChiefConcern", siType =1, lPrec =255, lBegPos =53, lEndPos =309, lMaxLen =256},
                new dbCheckShared.stHdrOO4Ocol { siColId =5, szName="Inactive", siType =2, lPrec =5, lBegPos =311, lEndPos =319, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =6, szName="InactiveReason", siType =1, lPrec =4000, lBegPos =321, lEndPos =4322, lMaxLen =4001},
                new dbCheckShared.stHdrOO4Ocol { siColId =7, szName="InactiveAppUser", siType =2, lPrec =10, lBegPos =4324, lEndPos =4332, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =8, szName="Deleted", siType =2, lPrec =5, lBegPos =4334, lEndPos =4342, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =9, szName="Audit", siType =2, lPrec =10, lBegPos =4344, lEndPos =4352, lMaxLen =8}
            };

            // The list order differs from the key role: TXPLAN_PATIENT comes first and keys column
            // id 2, which is Patient.
            TXPLAN_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex { szTableName="TXPLAN", siIdxId =1, szName="TXPLAN_PATIENT", siPrimary =0, siUnique =0, siFldsInKey =1, lKeyLen =10, siColIdxId = new short[]{2} },
                new dbCheckShared.stHdrOO4Oindex { szTableName="TXPLAN", siIdxId =2, szName="TXPLAN_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =10, siColIdxId = new short[]{1} }
            };

            // siPrimaryIdx 1 is the zero-based list position of TXPLAN_PRIMARY, whose siIdxId is
            // 2, so reordering the index list means updating it. lRecSize 4354 is Audit's lEndPos
            // 4352 plus 2. lBufSize is a separate literal that is not derived from the columns
            // here.
            TXPLAN_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXPLAN",
                siNumCol = 9,
                lRecSize = 4354,
                lBufSize = 4386,
                pColumn = TXPLAN_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = TXPLAN_idx
            };
        }
    }
}
