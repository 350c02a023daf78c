/*
 * Constructs the PTCONT table description: twelve column entries, a non-unique Patient index, a
 * primary Contact index and a header referring to both lists. Columns are built first, then
 * indexes, then the header, which keeps the list references set at that moment and is returned by
 * GetTableDefn. The columns match PTCONHIS's last twelve in the same order, so each begins 20
 * positions earlier than there. The Note entry is by far the largest, and it decides where every
 * later column lands.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Table definition whose primary index is listed after a secondary index.
    /// </summary>
    public class PTCONT
    {
        /// <summary>
        /// Twelve column entries referenced by the header's pColumn, and counted by siNumCol as the
        /// literal 12.
        /// </summary>
        public List<stHdrOO4Ocol> PTCONT_col { get; set; }

        public List<stHdrOO4Oindex> PTCONT_idx { get; set; }

        public stHdrOO4Otbl PTCONT_tab { get; set; }

        /// <summary>
        /// Returns the header stored in PTCONT_tab. Replacing the list properties afterwards leaves
        /// its pColumn and pIndex unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTCONT_tab;
        }

        public PTCONT()
        {
            this.PTCONT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column starts 2 past the previous lEndPos. Contact runs 0 to 8 here,
                    // versus 20 to 28 in PTCONHIS.
                    siColId = 1,
                    szName = "Contact",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "User",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 50L,
                    lEndPos = 58L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000L,
                    lBegPos = 60L,
                    lEndPos = 4061L,
                    lMaxLen = 4001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 4063L,
                    lEndPos = 4071L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "NoteCode",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 4073L,
                    lEndPos = 4080L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "ContactDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 4082L,
                    lEndPos = 4090L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "ContactTime",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 4092L,
                    lEndPos = 4100L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "ContactUser",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 4102L,
                    lEndPos = 4110L,
                    lMaxLen = 8L
                }
            };
            // PTCONT_PATIENTKEY is added first and PTCONT_PRIMARY second, so the primary index sits
            // at position 1.
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "PTCONT";
            index.siIdxId = 1;
            index.szName = "PTCONT_PATIENTKEY";
            index.siPrimary = 0;
            index.siUnique = 0;
            index.siFldsInKey = 1;
            index.lKeyLen = 10L;
            // Key on siColId 2, Patient, with lKeyLen 10 for one column.
            index.siColIdxId = new short[]
            {
                2
            };
            list.Add(index);
            // A fresh index object is made before the second entry is filled, leaving the first
            // entry's values as added.
            index = new stHdrOO4Oindex();
            index.szTableName = "PTCONT";
            index.siIdxId = 2;
            index.szName = "PTCONT_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            index.lKeyLen = 10L;
            // The primary key uses siColId 1, Contact. siPrimary and siUnique are both 1 only on
            // this index.
            index.siColIdxId = new short[]
            {
                1
            };
            list.Add(index);
            this.PTCONT_idx = list;
            // lRecSize 4112 is the last lEndPos of 4110 plus 2, which is 20 less than PTCONHIS's
            // 4132. siPrimaryIdx 1 is PTCONT_PRIMARY's list position.
            this.PTCONT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTCONT",
                siNumCol = 12,
                lRecSize = 4112L,
                lBufSize = 4162L,
                pColumn = this.PTCONT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PTCONT_idx
            };
        }
    }
}
