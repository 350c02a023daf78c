/*
 * Declares the PTEKG table layout as literals: seven columns, two indexes and a table descriptor,
 * all assembled in the constructor and returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTEKG
    {

        public List<stHdrOO4Ocol> PTEKG_col { get; set; }
        public List<stHdrOO4Oindex> PTEKG_idx { get; set; }

        public stHdrOO4Otbl PTEKG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEKG_tab;
        }

        public PTEKG()
        {
            // VitMon is the only column that is not 8 bytes wide; its lMaxLen of 7 ends it at 67,
            // so lRecSize below is 69.
            PTEKG_col =
    new List<stHdrOO4Ocol>()
                {
new stHdrOO4Ocol(){siColId = 1, szName = "PtEKG", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 3, szName = "StartTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 4, szName = "Length", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 7, szName = "VitMon", siType = 96, lPrec = 6, lBegPos = 60, lEndPos = 67, lMaxLen = 7}
};

            // The non-unique index keys on Appointment and StartTime (columns 2 and 3) with an
            // lKeyLen of 20. The primary index comes second, which is why siPrimaryIdx is 1.
            PTEKG_idx =
                new List<stHdrOO4Oindex>()
                {
new stHdrOO4Oindex(){szTableName = "PTEKG", siIdxId = 1, szName = "PTEKG_APPTSTARTTIMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{2, 3}}
,
new stHdrOO4Oindex(){szTableName = "PTEKG", siIdxId = 2, szName = "PTEKG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}}
};

            // Created after both lists so that pColumn and pIndex are not null. siNumCol 7 and
            // siNumIdx 2 must stay equal to the list lengths.
            PTEKG_tab =
     new stHdrOO4Otbl()
     {
         szTableName = "PTEKG",
            siNumCol = 7,
            lRecSize = 69,
            lBufSize = 102,

         pColumn = PTEKG_col,

         siNumIdx = 2,
        siPrimaryIdx = 1,
         pIndex = PTEKG_idx
     };
        }
    }
}
