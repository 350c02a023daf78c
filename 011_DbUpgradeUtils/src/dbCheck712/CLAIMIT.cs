/*
 * Defines the CLAIMIT table layout as data built in the constructor. It has eight columns with
 * type codes and byte spans, a non-unique index on column 5, and a four-field unique primary
 * index. A table entry carries both lists with counts and sizes. The lists are filled before the
 * table entry that refers to them, and GetTableDefn returns that entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using DbUpgradeUtils.dbCheckShared;

    public class CLAIMIT
    {
        public List<stHdrOO4Ocol> CLAIMIT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMIT_tab { get; set; }

        /// <summary>
        /// Returns the entry stored by the constructor, unless CLAIMIT_tab has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMIT_tab;
        }

        public CLAIMIT()
        {

            CLAIMIT_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol
            {
                // No single-column unique index exists here; the primary key combines columns 1 to
                // 4. Buffer (TABLE_LINK, lPrec 255) and Buffer2 (STRING, lPrec 255) each take 256
                // bytes, following the lPrec + 1 rule, at 60 to 316 and 318 to 574.
                siColId=1,
                szName="Type",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=2,
                szName="Id",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=3,
                szName="InsNumber",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=4,
                szName="Treatment",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=30,
                lEndPos=38,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=5,
                szName="Patient",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=40,
                lEndPos=48,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=6,
                szName="Status",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=50,
                lEndPos=58,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=7,
                szName="Buffer",
                siType=96,   //  TABLE_LINK
                lPrec=255,
                lBegPos=60,
                lEndPos=316,
                lMaxLen=256
            },
            new stHdrOO4Ocol
            {
                siColId=8,
                szName="Buffer2",
                siType=1,   //  STRING
                lPrec=255,
                lBegPos=318,
                lEndPos=574,
                lMaxLen=256
            }};

            // Index entries, with the primary one placed second in the list.
            var si = new List<stHdrOO4Oindex>();
            // Non-unique single-field key on column 5 (Patient), lKeyLen 10.
            si.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMIT",
                siIdxId = 1,
                szName = "CLAIMIT_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            });
            // Unique key over Type, Id, InsNumber and Treatment (columns 1 to 4); lKeyLen 40 = 4 ×
            // 10, and siFldsInKey 4 equals the array length.
            si.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMIT",
                siIdxId = 2,
                szName = "CLAIMIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 40,
                siColIdxId = new short[] { 1, 2, 3, 4 }
            });
            CLAIMIT_idx = si;

            // siPrimaryIdx 1 is CLAIMIT_PRIMARY's zero-based position in the index list. lRecSize
            // 576 = Buffer2 lEndPos 574 + 2, and siNumCol 8 and siNumIdx 2 match the list counts.
            CLAIMIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMIT",
                siNumCol = 8,
                lRecSize = 576,
                lBufSize = 610,
                pColumn = CLAIMIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMIT_idx,
            };
        }
    }
}
