/*
 * Builds the PTCONHIS table description in the constructor. It consists of fourteen column
 * entries, a non-unique index on Contact, a primary index on ContactHis, and a header holding both
 * lists. The order is columns, then indexes, then the header, which stores the list references
 * current at that point. The long Note column shifts every later column far down the record, so
 * any size change there must be carried into the offsets of all columns after it and into
 * lRecSize.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTCONHIS
    {
        public List<stHdrOO4Ocol> PTCONHIS_col { get; set; }

        public List<stHdrOO4Oindex> PTCONHIS_idx { get; set; }

        public stHdrOO4Otbl PTCONHIS_tab { get; set; }

        /// <summary>
        /// Returns the header from PTCONHIS_tab as it now stands.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTCONHIS_tab;
        }

        public PTCONHIS()
        {
            this.PTCONHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets keep the rule lEndPos = lBegPos + lMaxLen, and the next column
                    // starts 2 past that end, as with 0 to 8 and then 10.
                    siColId = 1,
                    szName = "ContactHis",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "HistoryType",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Contact",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 50L,
                    lEndPos = 58L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "User",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 60L,
                    lEndPos = 68L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 70L,
                    lEndPos = 78L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000L,
                    lBegPos = 80L,
                    lEndPos = 4081L,
                    lMaxLen = 4001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 4083L,
                    lEndPos = 4091L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "NoteCode",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 4093L,
                    lEndPos = 4100L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "ContactDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 4102L,
                    lEndPos = 4110L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "ContactTime",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 4112L,
                    lEndPos = 4120L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "ContactUser",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 4122L,
                    lEndPos = 4130L,
                    lMaxLen = 8L
                }
            };
            // The non-unique Contact key is added first and the primary second, so siPrimaryIdx is 1.
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "PTCONHIS";
            index.siIdxId = 1;
            // Non-unique key on siColId 3, the Contact column.
            index.szName = "PTCONHIS_CONTACTKEY";
            index.siPrimary = 0;
            index.siUnique = 0;
            index.siFldsInKey = 1;
            // The key length of 10 is the one key column at 10 positions.
            index.lKeyLen = 10L;
            index.siColIdxId = new short[]
            {
                3
            };
            list.Add(index);
            index = new stHdrOO4Oindex();
            index.szTableName = "PTCONHIS";
            index.siIdxId = 2;
            // The primary key uses siColId 1, ContactHis. siIdxId 2 corresponds to list position
            // 1.
            index.szName = "PTCONHIS_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            index.lKeyLen = 10L;
            index.siColIdxId = new short[]
            {
                1
            };
            list.Add(index);
            this.PTCONHIS_idx = list;
            // lRecSize 4132 is ContactUser's lEndPos of 4130 plus 2. siPrimaryIdx 1 points at
            // PTCONHIS_PRIMARY, the second entry added.
            this.PTCONHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTCONHIS",
                siNumCol = 14,
                lRecSize = 4132L,
                lBufSize = 4194L,
                pColumn = this.PTCONHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PTCONHIS_idx
            };
        }
    }
}
