/*
 * Builds the fixed definition of a seven-column table keyed uniquely on PtPhys and non-uniquely on
 * Patient, and returns the header from GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTPHYS
    {
        public List<stHdrOO4Ocol> PTPHYS_col { get; set; }
        public List<stHdrOO4Oindex> PTPHYS_idx { get; set; }
        public stHdrOO4Otbl PTPHYS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPHYS_tab;
        }

        public PTPHYS()
        {
            // Comment is the only siType 1 column, with lPrec 4000 and lMaxLen 4001, so it spans
            // 40..4041. It pushes Deleted to 4043 and Audit to 4053..4061, and it takes up most of
            // the record.
            PTPHYS_col = new List<stHdrOO4Ocol>() 
            { 
                new stHdrOO4Ocol() { siColId = 1, szName = @"PtPhys", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = @"Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 3, szName = @"Physician", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 4, szName = @"IsPrimary", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 5, szName = @"Comment", siType = 1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001 }, 
                new stHdrOO4Ocol() { siColId = 6, szName = @"Deleted", siType = 2, lPrec = 5, lBegPos = 4043, lEndPos = 4051, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 7, szName = @"Audit", siType = 2, lPrec = 10, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 }, 
            };

            // Index entries refer to columns by siColId: 2 is Patient and 1 is PtPhys. Each is an
            // 8-byte column, giving lKeyLen 10.
            PTPHYS_idx = new List<stHdrOO4Oindex>();
            PTPHYS_idx.Add(new stHdrOO4Oindex() { szTableName = @"PTPHYS", siIdxId = 1, szName = @"PTPHYS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)2 } });
            PTPHYS_idx.Add(new stHdrOO4Oindex() { szTableName = @"PTPHYS", siIdxId = 2, szName = @"PTPHYS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)1 } });

            // lRecSize 4063 is Audit's lEndPos, 4061, plus 2. siPrimaryIdx 1 is PTPHYS_PRIMARY's
            // zero-based place in the index list.
            PTPHYS_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PTPHYS",
                siNumCol = 7,
                lRecSize = 4063,
                lBufSize = 4090,
                pColumn = PTPHYS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTPHYS_idx
            };
        }
    }
}
