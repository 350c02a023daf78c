/*
 * Builds the SROLE table definition: ten column records, one unique primary index on SRole, and a
 * table record carrying counts, sizes and both lists. GetTableDefn returns that record, which the
 * constructor must have built first.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class SROLE
    {
        public List<stHdrOO4Ocol> SROLE_col { get; set; }
        public List<stHdrOO4Oindex> SROLE_idx { get; set; }
        public stHdrOO4Otbl SROLE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SROLE_tab;
        }

        public SROLE()
        {
            // Column offsets leave a two-byte gap after each column, with lEndPos = lBegPos +
            // lMaxLen. RIGHTS (siType 113) reserves 484 bytes at 83–567 and Comment takes lPrec +
            // 1 = 4001 bytes at 569–4570, so these two set most of the record size; resizing
            // either one shifts Deleted and PAdminAccess.
            SROLE_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 0, lMaxLen = 8, lEndPos = 8 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lMaxLen = 31, lEndPos = 41 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=3, szName = "IsAdmin", siType = 2, lPrec = 5, lBegPos = 43, lMaxLen = 8, lEndPos = 51 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=4, szName = "DefaultRights", siType = 2, lPrec = 5, lBegPos = 53, lMaxLen = 8, lEndPos = 61 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=5, szName = "CanLogonAsUser", siType = 2, lPrec = 5, lBegPos = 63, lMaxLen = 8, lEndPos = 71 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=6, szName = "IsRider", siType = 2, lPrec = 5, lBegPos = 73, lMaxLen = 8, lEndPos = 81 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=7, szName = "RIGHTS", siType = 113, lPrec = 1, lBegPos = 83, lMaxLen = 484, lEndPos = 567 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=8, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 569, lMaxLen = 4001, lEndPos = 4570 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4572, lMaxLen = 8, lEndPos = 4580 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=10, szName = "PAdminAccess", siType = 2, lPrec = 5, lBegPos = 4582, lMaxLen = 8, lEndPos = 4590 }
            };
            SROLE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 10 is SRole's lMaxLen 8 plus 2.
            SROLE_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SROLE", siIdxId = 1, szName = "SROLE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 4592 is PAdminAccess's lEndPos 4590 plus 2. siNumCol 10 and siNumIdx 1 must
            // match the list counts, and siPrimaryIdx 0 is SROLE_PRIMARY.
            SROLE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "SROLE",
                siNumCol = 10,
                lBufSize = 4634,
                lRecSize = 4592,
                pColumn = SROLE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SROLE_idx
            };
        }

    }

}
