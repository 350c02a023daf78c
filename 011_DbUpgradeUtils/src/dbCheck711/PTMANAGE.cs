/*
 * Builds a fixed, in-memory definition of the PTMANAGE table. It holds seven column descriptors
 * with byte offsets, one unique primary index over the first two columns, and a table record that
 * carries the counts, the sizes and both lists. The constructor fills everything, so the
 * definition is complete as soon as the object exists and GetTableDefn can be called any time
 * after.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTMANAGE
    {
        public List<stHdrOO4Ocol> PTMANAGE_col { get; set; }
        public List<stHdrOO4Oindex> PTMANAGE_idx { get; set; }
        public stHdrOO4Otbl PTMANAGE_tab { get; set; }
        
        /// <summary>
        /// Returns whatever PTMANAGE_tab currently holds, not a copy, so a caller's edits to it
        /// change this object's definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTMANAGE_tab;
        }

        public PTMANAGE()
        {
            // Every column here takes an 8-byte slot followed by a 2-byte gap, so lBegPos steps by
            // 10 and lMaxLen equals lEndPos minus lBegPos (8 - 0 = 8).
            PTMANAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
            };

            PTMANAGE_idx = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of lPrec over the key columns: Patient 10 plus User 10 gives 20.
            PTMANAGE_idx.Add(new stHdrOO4Oindex { szTableName = "PTMANAGE", siIdxId = 1, szName = "PTMANAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            PTMANAGE_tab = new stHdrOO4Otbl();
            PTMANAGE_tab.szTableName = "PTMANAGE";
            PTMANAGE_tab.siNumCol = 7;
            // Record size is the last column's lEndPos plus the 2-byte gap: 68 + 2 = 70.
            PTMANAGE_tab.lRecSize = 70;
            PTMANAGE_tab.lBufSize = 106;
            PTMANAGE_tab.pColumn = PTMANAGE_col;
            PTMANAGE_tab.siNumIdx = 1;
            PTMANAGE_tab.siPrimaryIdx = 0;
            PTMANAGE_tab.pIndex = PTMANAGE_idx;
        }
    }
}
