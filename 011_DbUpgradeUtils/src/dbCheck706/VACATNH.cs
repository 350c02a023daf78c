/*
 * Builds a fixed description of the VACATNH table from literal values: seventeen column entries,
 * three index entries, and a table entry that points at both lists along with their counts, record
 * size and primary index position. The constructor fills the column list first, then the index
 * list, then the table entry, because the table entry reads the two lists at the moment it is
 * created. GetTableDefn hands back that table entry, so callers get the whole description through
 * one object. Every value is a literal that has to be kept consistent with the others by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Has no logic beyond its constructor, and each new instance rebuilds the same lists from
    /// scratch.
    /// </summary>
    public class VACATNH
    {
        /// <summary>
        /// Column entries are kept in siColId order, 1 to 17, and the siColIdxId values in the
        /// index entries match these siColId values.
        /// </summary>
        public List<stHdrOO4Ocol> VACATNH_col { get; set; }
        /// <summary>
        /// The order of the index entries matters, because siPrimaryIdx in the table entry matches
        /// the zero-based position of the primary index in this list.
        /// </summary>
        public List<stHdrOO4Oindex> VACATNH_idx { get; set; }
        /// <summary>
        /// Replacing VACATNH_col or VACATNH_idx through their setters after construction does not
        /// change the lists this entry already received.
        /// </summary>
        public stHdrOO4Otbl VACATNH_tab { get; set; }

        /// <summary>
        /// Returns whatever VACATNH_tab holds at the time of the call, including any value set
        /// through its setter after construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VACATNH_tab;
        }
        public VACATNH()
        {
            VACATNH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol 
                {
                    // Each column takes lMaxLen bytes starting at lBegPos, so lEndPos = lBegPos +
                    // lMaxLen, and the next column starts two bytes after lEndPos. For example,
                    // Provider runs from 20 to 31 (11 bytes) and Description starts at 33. In the
                    // siType 96 and 1 columns, lMaxLen is one more than lPrec (Description: 30 →
                    // 31), while the siType 2 and 12 columns all take 8 bytes whatever their
                    // lPrec. Changing any width means shifting every later lBegPos and lEndPos,
                    // and lRecSize as well.
                    siColId    = 1,
                    szName     = "VacatnH",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 0,
                    lEndPos    = 8,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 2,
                    szName     = "Id",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 10,
                    lEndPos    = 18,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 3,
                    szName     = "Provider",
                    siType     = 96,
                    lPrec      = 10,
                    lBegPos    = 20,
                    lEndPos    = 31,
                    lMaxLen    = 11
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 4,
                    szName     = "Description",
                    siType     = 96,
                    lPrec      = 30,
                    lBegPos    = 33,
                    lEndPos    = 64,
                    lMaxLen    = 31
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 5,
                    szName     = "StartDate",
                    siType     = 12,
                    lPrec      = 1,
                    lBegPos    = 66,
                    lEndPos    = 74,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 6,
                    szName     = "StartTime",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 76,
                    lEndPos    = 84,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 7,
                    szName     = "EndTime",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 86,
                    lEndPos    = 94,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 8,
                    szName     = "User",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 96,
                    lEndPos    = 104,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 9,
                    szName     = "Type",
                    siType     = 2,
                    lPrec      = 5,
                    lBegPos    = 106,
                    lEndPos    = 114,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 10,
                    szName     = "DisplayDesc",
                    siType     = 1,
                    lPrec      = 30,
                    lBegPos    = 116,
                    lEndPos    = 147,
                    lMaxLen    = 31
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 11,
                    szName     = "Deleted",
                    siType     = 2,
                    lPrec      = 5,
                    lBegPos    = 149,
                    lEndPos    = 157,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 12,
                    szName     = "AuditId",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 159,
                    lEndPos    = 167,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 13,
                    szName     = "Color",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 169,
                    lEndPos    = 177,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 14,
                    szName     = "VacaSet",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 179,
                    lEndPos    = 187,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 15,
                    szName     = "SetException",
                    siType     = 2,
                    lPrec      = 5,
                    lBegPos    = 189,
                    lEndPos    = 197,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 16,
                    szName     = "IsBreak",
                    siType     = 2,
                    lPrec      = 5,
                    lBegPos    = 199,
                    lEndPos    = 207,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 17,
                    szName     = "AvailableClinic",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 209,
                    lEndPos    = 217,
                    lMaxLen    = 8
                }
            };

            // Despite its name, cols collects index entries, not columns.
            List<stHdrOO4Oindex> cols = new List<stHdrOO4Oindex>();
            // Non-unique index on column 2 (Id). Its lKeyLen of 10 is that column's lMaxLen of 8
            // plus the same two bytes that separate columns in the record.
            cols.Add(new stHdrOO4Oindex
            {
               szTableName = "VACATNH",
               siIdxId     = 1,
               szName      = "VACATNH_ID",
               siPrimary   = 0,
               siUnique    = 0,
               siFldsInKey = 1,
               lKeyLen     = 10,
               siColIdxId  = new short[] {2}
            });
            // The unique primary key is on column 1 and sits second in the list, which is why the
            // table entry sets siPrimaryIdx to 1.
            cols.Add(new stHdrOO4Oindex
            {
               szTableName = "VACATNH",
               siIdxId     = 2,
               szName      = "VACATNH_PRIMARY",
               siPrimary   = 1,
               siUnique    = 1,
               siFldsInKey = 1,
               lKeyLen     = 10,
               siColIdxId  = new short[] {1}
            });
            // Non-unique index on column 14 (VacaSet), which again gives 8 + 2 = 10 bytes of key.
            cols.Add(new stHdrOO4Oindex
            {
               szTableName = "VACATNH",
               siIdxId     = 3,
               szName      = "VACATNH_VACASET",
               siPrimary   = 0,
               siUnique    = 0,
               siFldsInKey = 1,
               lKeyLen     = 10,
               siColIdxId  = new short[] {14}
            });
            // Assigned before the table entry is built, so that pIndex below receives this list
            // rather than null.
            VACATNH_idx = cols;

            // siNumCol 17 and siNumIdx 3 must match the list counts, and lRecSize 219 is the last
            // lEndPos (217) plus 2. lBufSize 298 is not derived from anything in this class.
            VACATNH_tab = new stHdrOO4Otbl
            {
                szTableName   = "VACATNH",
                siNumCol      = 17,
                lRecSize      = 219,
                lBufSize      = 298,
                pColumn       = VACATNH_col,
                siNumIdx      = 3,
                siPrimaryIdx  = 1,
                pIndex        = VACATNH_idx,
            };

        }
    }
}
