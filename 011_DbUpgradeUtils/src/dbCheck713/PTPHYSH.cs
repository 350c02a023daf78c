/*
 * Builds an in-memory definition of the PTPHYSH table: eight column descriptors, two index
 * descriptors, and a table header that points back at both lists. The constructor fills the column
 * list first, then the index list, then the header, because the header reads the two lists.
 * GetTableDefn simply hands back the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTPHYSH
    {

        public List<stHdrOO4Ocol> PTPHYSH_col {get;set;}
        public List<stHdrOO4Oindex> PTPHYSH_idx {get;set;}
        public stHdrOO4Otbl PTPHYSH_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPHYSH_tab;
        }

        public PTPHYSH()
        {
            // Each column runs from lBegPos to lEndPos, with lMaxLen = lEndPos - lBegPos, and the
            // next column starts two bytes later: PtPhysH spans 0 to 8 and PtPhys begins at 10.
            // The text column Comment has lMaxLen 4001, one more than its lPrec of 4000, so
            // Deleted begins at 4051 + 2 = 4053.
            this.PTPHYSH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtPhysH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtPhys", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Physician", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 50, lEndPos = 4051, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> ndx = new List<stHdrOO4Oindex>();
            ndx.Add(new stHdrOO4Oindex { szTableName = "PTPHYSH", siIdxId = 1, szName = "PTPHYSH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // siColIdxId holds siColId values rather than list positions, and lKeyLen 20 is the
            // lPrec 10 of PtPhys plus the lPrec 10 of Patient.
            ndx.Add(new stHdrOO4Oindex { szTableName = "PTPHYSH", siIdxId = 2, szName = "PTPHYSH_PTPHYSPATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
            this.PTPHYSH_idx = ndx;

            // lRecSize 4073 is the last column's lEndPos of 4071 plus the two-byte gap.
            // siPrimaryIdx 0 is the zero-based list position of PTPHYSH_PRIMARY, which is added
            // first.
            this.PTPHYSH_tab = new stHdrOO4Otbl() { szTableName = "PTPHYSH", siNumCol = 8, lRecSize = 4073, lBufSize = 4106, pColumn = this.PTPHYSH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.PTPHYSH_idx };
        }
    }
}
