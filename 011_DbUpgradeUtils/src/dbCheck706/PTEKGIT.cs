/*
 * Describes the PTEKGIT table in literals: four columns, three indexes and a table entry, built in
 * the constructor and handed out by GetTableDefn. Its PtEKG column (id 2) shares its name with
 * PTEKG's primary key column and carries its own non-unique index. The third index lists no key
 * columns at all.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{

    public class PTEKGIT
    {
        public List<stHdrOO4Ocol> PTEKGIT_col { get; set; }
        public List<stHdrOO4Oindex> PTEKGIT_idx { get; set; }
        public stHdrOO4Otbl PTEKGIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEKGIT_tab;
        }
        /// <summary>
        /// Both lists are built before the table entry, since its initializer reads them.
        /// </summary>
        public PTEKGIT()
        {
            // EKGDATA fills bytes 30 to 514, which is 484 of the 516-byte record. lRecSize is its
            // end plus two, as in the other layouts.
            PTEKGIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtEKGIt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtEKG",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "EntryTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "EKGDATA",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 514,
                    lMaxLen = 484,
                }
            };

            // The primary entry is first, so the table entry's siPrimaryIdx is 0. siNumIdx is 3 so
            // that it counts the keyless third entry.
            PTEKGIT_idx = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // The third entry below is unique yet lists no columns. Its siFldsInKey and
                    // lKeyLen of 0 agree with the empty siColIdxId, so any loop over that array
                    // runs zero times.
                    szTableName = "PTEKGIT",
                    siIdxId = 1,
                    szName = "PTEKGIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId =[1],
                },
                new()
                {
                    szTableName = "PTEKGIT",
                    siIdxId = 2,
                    szName = "PTEKGIT_PTEKGKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId =[2],
                },
                new()
                {
                    szTableName = "PTEKGIT",
                    siIdxId = 3,
                    szName = "SYS_IL0000035139C00004$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId =[],
                },
            };

            // ... and make a structure to describe the file itself:
            PTEKGIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEKGIT",
                siNumCol = 4,
                lRecSize = 516,
                lBufSize = 534,
                pColumn = PTEKGIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = PTEKGIT_idx
            } ;

        }

    }

}
