/*
 * Builds the VACATION table definition in its constructor: 16 column descriptors, four index
 * descriptors, and a table descriptor that refers to both lists and is returned by GetTableDefn.
 * The layout follows the same packing as the VACASET tables, with every column starting two bytes
 * after the previous one ends. Its indexes cover Id, Provider, a Type/User/StartDate combination
 * and VacaSet. Offsets, key lengths and totals are literals that must be kept consistent by hand,
 * so a column change means recomputing the later offsets and the table totals.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class VACATION
    {
        public List<stHdrOO4Ocol> VACATION_col { get; set; }
        public List<stHdrOO4Oindex> VACATION_idx { get; set; }
        public stHdrOO4Otbl VACATION_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return VACATION_tab;
        }

        /// <summary>
        /// The lists are built before the table descriptor because it reads them through
        /// VACATION_col and VACATION_idx, which stay null until assigned.
        /// </summary>
        public VACATION()
        {
            // Each entry spans lMaxLen bytes from lBegPos, with a two-byte gap before the next;
            // for example, Description covers 23 to 54 (31 bytes), so StartDate starts at 56.
            // Entries with siType 1 or 96 have an lMaxLen one above lPrec, and all other entries
            // take 8 bytes.
            VACATION_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // siColId runs from 1 to 16 in list order, and the index arrays below use
                    // these ids.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 21,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 23,
                    lEndPos = 54,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 56,
                    lEndPos = 64,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "StartTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 66,
                    lEndPos = 74,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "EndTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 76,
                    lEndPos = 84,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 86,
                    lEndPos = 94,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 96,
                    lEndPos = 104,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "DisplayDesc",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 106,
                    lEndPos = 137,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 139,
                    lEndPos = 147,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "AuditId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 149,
                    lEndPos = 157,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 159,
                    lEndPos = 167,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "VacaSet",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 169,
                    lEndPos = 177,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "SetException",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 179,
                    lEndPos = 187,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "IsBreak",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 189,
                    lEndPos = 197,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "AvailableClinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 199,
                    lEndPos = 207,
                    lMaxLen = 8
                },
            };

            // The primary index is added first, so siPrimaryIdx records its zero-based position,
            // 0.
            List<stHdrOO4Oindex> s = new List<stHdrOO4Oindex>();

            // Unique primary key on Id, column 1; lKeyLen 10 is its lMaxLen 8 plus 2.
            s.Add(new stHdrOO4Oindex
            {
                szTableName = "VACATION",
                siIdxId = 1,
                szName = "VACATION_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Non-unique key on Provider, which is siColId 2 here rather than 3 as in VACASET;
            // lKeyLen 13 is its lMaxLen 11 plus 2.
            s.Add(new stHdrOO4Oindex
            {
                szTableName = "VACATION",
                siIdxId = 2,
                szName = "VACATION_PROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 2 }
            });

            // Keys on Type (8), User (7) and StartDate (4), the same fields as VACASET_TYPE but
            // listed by their VACATION ids. lKeyLen 30 covers three columns of lMaxLen 8, each
            // plus 2, and siFldsInKey 3 equals the array length.
            s.Add(new stHdrOO4Oindex
            {
                szTableName = "VACATION",
                siIdxId = 3,
                szName = "VACATION_TYPE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 8, 7, 4 }
            });

            // Non-unique key on the VacaSet column, siColId 13, whose 8-byte width matches column
            // 1 of VACASET; lKeyLen 10 is 8 plus 2.
            s.Add(new stHdrOO4Oindex
            {
                szTableName = "VACATION",
                siIdxId = 4,
                szName = "VACATION_VACASET",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 13 }
            });

            // Stored before the table descriptor is built, so pIndex receives this list rather
            // than null.
            VACATION_idx = s;

            // siNumCol 16 and siNumIdx 4 restate the list counts and must be changed along with
            // them. lRecSize 209 is the last lEndPos 207 plus 2. lBufSize 282 is a literal that
            // nothing in this class derives.
            VACATION_tab = new stHdrOO4Otbl()
            {
                szTableName = "VACATION",
                siNumCol = 16,
                lRecSize = 209,
                lBufSize = 282,
                pColumn = VACATION_col,
                siNumIdx = 4,
                siPrimaryIdx = 0,
                pIndex = VACATION_idx
            };
        }
    }
}
