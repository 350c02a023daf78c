/*
 * Describes a table named CONTRACT with seventeen columns, two indexes and a header that combines
 * them, all built when the class is constructed. The other tables in these files each have one
 * index. Here the primary index is the second list entry, so the header's siPrimaryIdx is 1 rather
 * than 0. GetTableDefn returns the header, and the column and index lists can also be reached
 * through it.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CONTRACT
    {
        /// <summary>
        /// Seventeen column records in siColId order 1 through 17; the header's siNumCol has to
        /// match this count.
        /// </summary>
        public List<stHdrOO4Ocol> CONTRACT_col { get; set; }
        public List<stHdrOO4Oindex> CONTRACT_idx { get; set; }
        public stHdrOO4Otbl CONTRACT_tab { get; set; }

        /// <summary>
        /// Returns the stored header; because pColumn and pIndex hold the CONTRACT_col and
        /// CONTRACT_idx lists themselves, a change made through either path shows up in both.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CONTRACT_tab;
        }

        public CONTRACT()
        {
            // Offsets follow one rule throughout: every column starts two past the previous
            // lEndPos, and lMaxLen equals lEndPos minus lBegPos. For example, FileExt runs from
            // 615 to 648 for 33 bytes, and Description starts at 650. CONTENT, the one siType 113
            // column, spans 50 to 534. At 484 bytes it is the widest column and sets the offset of
            // every column after it.
            CONTRACT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Columns with siType 2 or siType 12 all occupy 8 bytes whatever lPrec says
                    // (5, 10 or 1), while the siType 1 and 96 columns take lPrec plus one, e.g.
                    // Consent 6 → 7.
                    siColId = 1,
                    szName = "Contract",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "PtSig",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "CONTENT",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 50,
                    lEndPos = 534,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 536,
                    lEndPos = 544,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "AtTab",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 546,
                    lEndPos = 554,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Consent",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 556,
                    lEndPos = 563,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "ExpiryDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 565,
                    lEndPos = 573,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 575,
                    lEndPos = 583,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "DelAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 585,
                    lEndPos = 593,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "Denied",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 595,
                    lEndPos = 603,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "SigStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 605,
                    lEndPos = 613,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "FileExt",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 615,
                    lEndPos = 648,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "Description",
                    siType = 1,
                    lPrec = 80,
                    lBegPos = 650,
                    lEndPos = 731,
                    lMaxLen = 81
                },
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "AddDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 733,
                    lEndPos = 741,
                    lMaxLen = 8
                }
            };

            // There are two index entries. The first, CONTRACT_PATTYPEDATEKEY, is neither primary
            // nor unique and lists three key fields. The second is the unique primary key on
            // siColId 1, Contract. Their order matters because the header's siPrimaryIdx refers to
            // the primary by its place in this list.
            CONTRACT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // siIdxId numbers the indexes from 1 in list order, which is why the primary
                    // carries siIdxId 2 while the header refers to it as position 1.
                    szTableName = "CONTRACT",
                    siIdxId = 1,
                    szName = "CONTRACT_PATTYPEDATEKEY",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=3,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 4,2,0 },
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "CONTRACT",
                    siIdxId = 2,
                    szName = "CONTRACT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }

            };

            // siNumCol 17 and siNumIdx 2 restate the list sizes, and lRecSize 743 is AddDateTime's
            // lEndPos 741 plus two. Inserting or widening any column shifts every later lBegPos
            // and lEndPos, and this size with them.
            CONTRACT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CONTRACT",
                siNumCol = 17,
                lRecSize = 743,
                lBufSize = 818,
                pColumn = CONTRACT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CONTRACT_idx
            };

        }



    }
}
