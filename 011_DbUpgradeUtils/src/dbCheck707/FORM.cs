/*
 * Builds the in-memory description of the FORM table: eleven columns, two indexes and a header
 * that references both lists. All of it is set up in the constructor and read back through
 * GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class FORM
    {
        public List<stHdrOO4Ocol> FORM_col { get; set; }
        public List<stHdrOO4Oindex> FORM_idx { get; set; }
        public stHdrOO4Otbl FORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FORM_tab;
        }

        public FORM()
        {
            // Instructions, with lPrec 4000, spans 112 to 4113 and takes 4001 of the record's 4125
            // bytes. CanBeAssigned after it starts at 4115, 2 past that lEndPos, as for every
            // column.
            FORM_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
 new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
 new stHdrOO4Ocol() { siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 5, szName = "Multiple", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 6, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 8, szName = "OwnerType", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 9, szName = "iForm", siType = 2, lPrec = 5, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 10, szName = "Instructions", siType = 1, lPrec = 4000, lBegPos = 112, lEndPos = 4113, lMaxLen = 4001 },
 new stHdrOO4Ocol() { siColId = 11, szName = "CanBeAssigned", siType = 2, lPrec = 5, lBegPos = 4115, lEndPos = 4123, lMaxLen = 8 }

            };
            List<stHdrOO4Oindex> x = new List<stHdrOO4Oindex>();
            // Here the primary key is the Code column (siColId 1), while Id (siColId 3) gets this
            // separate non-unique index.
            x.Add(new stHdrOO4Oindex() { szTableName = "FORM", siIdxId = 1, szName = "FORM_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            x.Add(new stHdrOO4Oindex() { szTableName = "FORM", siIdxId = 2, szName = "FORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            FORM_idx = x;
            // siPrimaryIdx 1 is the zero-based position of FORM_PRIMARY in FORM_idx, so reordering
            // the index list means changing this value. lRecSize 4125 is CanBeAssigned's lEndPos
            // 4123 plus 2.
            FORM_tab = new stHdrOO4Otbl() { szTableName = "FORM", siNumCol = 11, lRecSize = 4125, lBufSize = 4170, pColumn = FORM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FORM_idx };
        }
    }
}
