/*
 * Describes the CHECKIN table through constructor literals: fourteen column entries, three indexes
 * and a table entry that takes both lists. GetTableDefn returns that entry. Every column is an
 * 8-byte siType 2 or siType 12 field, so the offsets follow a regular 10-byte step. The indexes
 * are listed in name order, which puts the primary entry last.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    using dbCheckShared;
    public class CHECKIN
    {
        /// <summary>
        /// Fourteen entries with siColId 1 to 14. Unlike CHARTHIS and CHARTLNK, this initializer
        /// has no trailing comma, which makes no difference to the count.
        /// </summary>
        public List<stHdrOO4Ocol> CHECKIN_col { get; set; }
        public List<stHdrOO4Oindex> CHECKIN_idx { get; set; }
        public stHdrOO4Otbl CHECKIN_tab { get; set; }

        /// <summary>
        /// Returns CHARTLNK-style state for this table: whatever CHECKIN_tab holds when called,
        /// which is the constructor's entry unless a caller has replaced it through the public
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHECKIN_tab;
        }

        public CHECKIN()
        {
            #region Data
            // The three siType 12 columns (DateIn, DateOut, SignInDate) each come directly before
            // a siType 2 column (TimeIn, TimeOut, SignInTime). Only DateIn is indexed.
            CHECKIN_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Each column is 8 bytes wide with a 2-byte gap, so column n starts at 10 × (n
                    // − 1). SignInUser, column 14, spans 130 to 138, and lRecSize is 138 + 2 =
                    // 140.
                    siColId = 1,
                    szName = "CheckIn",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "IsIn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "DateIn",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "TimeIn",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "DateOut",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "TimeOut",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Appointment",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "OrderId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "UserIn",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "SignInDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "SignInTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "SignInUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                }
            };
            // Entries are added in name order (DATEKEY, PATIENT, PRIMARY), so the primary entry
            // ends up at position 2.
            CHECKIN_idx = new List<stHdrOO4Oindex>();

            // Keys on siColId 4, DateIn, a siType 12 column. lKeyLen is 10 here, the same as for
            // the siType 2 keys.
            CHECKIN_idx.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "CHECKIN",
                siIdxId = 1,
                szName = "CHECKIN_DATEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    4
                }
            });
            // Single-field key on Patient (siColId 2), with siPrimary and siUnique set to 0 like
            // DATEKEY.
            CHECKIN_idx.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "CHECKIN",
                siIdxId = 2,
                szName = "CHECKIN_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    2
                }
            });
            // Primary entry keyed on the CheckIn column (siColId 1). It has siIdxId 3 and is at
            // list position 2, which is the value siPrimaryIdx takes below.
            CHECKIN_idx.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "CHECKIN",
                siIdxId = 3,
                szName = "CHECKIN_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    1
                }
            });
            // siNumCol 14 and siNumIdx 3 repeat the list counts, lRecSize 140 follows from the
            // 10-byte step, and siPrimaryIdx 2 points at CHECKIN_PRIMARY. Adding a column moves
            // lRecSize by 10 for each further 8-byte field.
            CHECKIN_tab = new stHdrOO4Otbl()
            {
                szTableName = "CHECKIN",
                siNumCol = 14,
                lRecSize = 140,
                lBufSize = 218,
                pColumn = CHECKIN_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = CHECKIN_idx
            };
            #endregion Data
        }
    }
}
