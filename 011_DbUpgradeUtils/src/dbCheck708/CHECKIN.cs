/*
 * Describes the CHECKIN table: fourteen column descriptors, three indexes and a table record that
 * joins them. Every column is eight wide with a two-position gap after it, so every lBegPos is a
 * multiple of ten. The indexes cover DateIn, Patient and the CheckIn column; they are listed in
 * name order, with the primary index last. The constructor builds both lists before the table
 * record that points at them, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CHECKIN
    {
        /// <summary>
        /// DateIn, DateOut and SignInDate are the siType 12 entries, each with lPrec 1. The others
        /// are siType 2, and all fourteen have an lMaxLen of 8.
        /// </summary>
        public List<stHdrOO4Ocol> CHECKIN_col { get; set; }

        /// <summary>
        /// Three entries in name order; only CHECKIN_PRIMARY is unique or primary.
        /// </summary>
        public List<stHdrOO4Oindex> CHECKIN_idx { get; set; }

        /// <summary>
        /// Set once in the constructor from the two lists above; pColumn and pIndex refer to those
        /// same List objects.
        /// </summary>
        public stHdrOO4Otbl CHECKIN_tab { get; set; }

        /// <summary>
        /// Returns CHECKIN_tab. Its lists are not copied, so edits made through the returned
        /// pColumn or pIndex also reach CHECKIN_col and CHECKIN_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHECKIN_tab;
        }

        public CHECKIN()
        {
            CHECKIN_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Because every column is eight wide, column n starts at 10 × (n − 1) and ends
                    // 8 positions later. For example, SignInUser, the fourteenth column, covers
                    // 130 to 138.
                    siColId = 1,
                    szName = "CheckIn",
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
                    szName = "IsIn",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "DateIn",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "TimeIn",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "DateOut",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 50L,
                    lEndPos = 58L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "TimeOut",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 60L,
                    lEndPos = 68L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "User",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 70L,
                    lEndPos = 78L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Appointment",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 80L,
                    lEndPos = 88L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "OrderId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 90L,
                    lEndPos = 98L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "UserIn",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 100L,
                    lEndPos = 108L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "SignInDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 110L,
                    lEndPos = 118L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "SignInTime",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 120L,
                    lEndPos = 128L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "SignInUser",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 130L,
                    lEndPos = 138L,
                    lMaxLen = 8L
                }
            };
            CHECKIN_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId 4 selects DateIn by its siColId. Every key here is one eight-wide
                    // column, so each lKeyLen is 8 plus 2, which is 10.
                    szTableName = "CHECKIN",
                    siIdxId = 1,
                    szName = "CHECKIN_DATEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 4 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CHECKIN",
                    siIdxId = 2,
                    szName = "CHECKIN_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CHECKIN",
                    siIdxId = 3,
                    szName = "CHECKIN_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 140 is SignInUser's lEndPos of 138 plus 2. siPrimaryIdx 2 is the zero-based
            // slot of CHECKIN_PRIMARY, the third entry in the list. Inserting an index ahead of it
            // would change which entry that slot holds.
            CHECKIN_tab = new stHdrOO4Otbl
            {
                szTableName = "CHECKIN",
                siNumCol = 14,
                lRecSize = 140L,
                lBufSize = 218L,
                pColumn = CHECKIN_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = CHECKIN_idx
            };
        }
    }
}
