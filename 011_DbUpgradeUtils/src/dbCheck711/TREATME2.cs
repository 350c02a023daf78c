/*
 * Describes the TREATME2 table in memory. It has thirty-one columns with byte ranges, seven
 * indexes, and a header that refers to both lists. Only one index is primary and unique; the other
 * six are non-unique, and all of them except a two-column key cover a single column. The primary
 * index is the fifth one added, so the header's siPrimaryIdx is its zero-based list position, 4,
 * not its siIdxId of 5. As in the other definitions, the constructor fills both lists before
 * creating the header that refers to them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using static System.Net.Mime.MediaTypeNames;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Unlike the smaller definitions, this class has several secondary indexes, so the order of
    /// the index list matters to the header.
    /// </summary>
    public class TREATME2
    {
        /// <summary>
        /// Holds the column entries in siColId order. The header's pColumn refers to this same list
        /// object.
        /// </summary>
        public List<stHdrOO4Ocol> TREATME2_col { get; set; }
        /// <summary>
        /// Holds seven entries. Their order sets the positions that siPrimaryIdx counts.
        /// </summary>
        public List<stHdrOO4Oindex> TREATME2_idx { get; set; }
        /// <summary>
        /// Assigned last in the constructor, after both lists are complete.
        /// </summary>
        public stHdrOO4Otbl TREATME2_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor, unless TREATME2_tab has been reassigned
        /// since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return TREATME2_tab; }

        /// <summary>
        /// Order matters here: the header initializer reads TREATME2_col and TREATME2_idx, so both
        /// must be assigned before it runs.
        /// </summary>
        public TREATME2()
        {
            // siColId values run from 1 to 31 without gaps, and the index entries refer to columns
            // by these numbers.
            this.TREATME2_col = new List<stHdrOO4Ocol>
            {
                    new stHdrOO4Ocol {     // STRUCTURE Position 1

                        // Width depends on siType. Each siType 2 and siType 12 column is eight
                        // bytes wide: Unit has lPrec 0 and Site has lPrec 5, yet both have lMaxLen
                        // 8. Each siType 96 column has lMaxLen equal to lPrec plus one, for
                        // example Provider 10 to 11 and Phase 2 to 3. Each column starts two bytes
                        // after the previous lEndPos: Discipline runs from 186 to 202, so TxPTx
                        // starts at 204.
                        siColId   = 1,
                        szName    = "Auto",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  0,
                        lEndPos   =  8,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 2

                        siColId   = 2,
                        szName    = "PId",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  10,
                        lEndPos   =  18,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 3

                        siColId   = 3,
                        szName    = "CodeId",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  20,
                        lEndPos   =  28,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 4

                        siColId   = 4,
                        szName    = "Days",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  30,
                        lEndPos   =  38,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {    // STRUCTURE Position 5

                        siColId   = 5,
                        szName    = "ModifiedDateTime",
                        siType    =  12,
                        lPrec     = 1,
                        lBegPos   =  40,
                        lEndPos   =  48,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 6

                        siColId   = 6,
                        szName    = "PreId",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  50,
                        lEndPos   =  58,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 7

                        siColId   = 7,
                        szName    = "User",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  60,
                        lEndPos   =  68,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 8

                        siColId   = 8,
                        szName    = "Site",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  70,
                        lEndPos   =  78,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 9

                        siColId   = 9,
                        szName    = "Status",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  80,
                        lEndPos   =  88,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 10

                        siColId   = 10,
                        szName    = "Surface",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  90,
                        lEndPos   =  98,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 11

                        siColId   = 11,
                        szName    = "Deleted",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  100,
                        lEndPos   =  108,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 12

                        siColId   = 12,
                        szName    = "Site2",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  110,
                        lEndPos   =  118,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 13

                        siColId   = 13,
                        szName    = "Number",
                        siType    =  96,
                        lPrec     = 7,
                        lBegPos   =  120,
                        lEndPos   =  128,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 14

                        siColId   = 14,
                        szName    = "Phase",
                        siType    =  96,
                        lPrec     = 2,
                        lBegPos   =  130,
                        lEndPos   =  133,
                        lMaxLen   =  3
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 15

                        siColId   = 15,
                        szName    = "Seq",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  135,
                        lEndPos   =  143,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 16

                        siColId   = 16,
                        szName    = "Provider",
                        siType    =  96,
                        lPrec     = 10,
                        lBegPos   =  145,
                        lEndPos   =  156,
                        lMaxLen   =  11
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 17

                        siColId   = 17,
                        szName    = "Custom1",
                        siType    =  96,
                        lPrec     = 6,
                        lBegPos   =  158,
                        lEndPos   =  165,
                        lMaxLen   =  7
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 18

                        siColId   = 18,
                        szName    = "Custom2",
                        siType    =  96,
                        lPrec     = 6,
                        lBegPos   =  167,
                        lEndPos   =  174,
                        lMaxLen   =  7
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 19

                        siColId   = 19,
                        szName    = "ParentId",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  176,
                        lEndPos   =  184,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 20

                        siColId   = 20,
                        szName    = "Discipline",
                        siType    =  96,
                        lPrec     = 15,
                        lBegPos   =  186,
                        lEndPos   =  202,
                        lMaxLen   =  16
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 21

                        siColId   = 21,
                        szName    = "TxPTx",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  204,
                        lEndPos   =  212,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 22

                        siColId   = 22,
                        szName    = "StationId",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  214,
                        lEndPos   =  222,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 23

                        siColId   = 23,
                        szName    = "Custom3",
                        siType    =  96,
                        lPrec     = 6,
                        lBegPos   =  224,
                        lEndPos   =  231,
                        lMaxLen   =  7
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 24

                        siColId   = 24,
                        szName    = "Custom4",
                        siType    =  96,
                        lPrec     = 6,
                        lBegPos   =  233,
                        lEndPos   =  240,
                        lMaxLen   =  7
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 25

                        siColId   = 25,
                        szName    = "DeletionDate",
                        siType    =  12,
                        lPrec     = 1,
                        lBegPos   =  242,
                        lEndPos   =  250,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 26

                        siColId   = 26,
                        szName    = "AddDateTime",
                        siType    =  12,
                        lPrec     = 1,
                        lBegPos   =  252,
                        lEndPos   =  260,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 27

                        siColId   = 27,
                        szName    = "AppUser",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  262,
                        lEndPos   =  270,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {    // STRUCTURE Position 28

                        siColId   = 28,
                        szName    = "AppDate",
                        siType    =  12,
                        lPrec     = 1,
                        lBegPos   =  272,
                        lEndPos   =  280,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 29

                        siColId   = 29,
                        szName    = "DelAppUser",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  282,
                        lEndPos   =  290,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 30

                        siColId   = 30,
                        szName    = "DelAppDate",
                        siType    =  12,
                        lPrec     = 1,
                        lBegPos   =  292,
                        lEndPos   =  300,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 31

                        siColId   = 31,
                        szName    = "Unit",
                        siType    =  2,
                        lPrec     = 0,
                        lBegPos   =  302,
                        lEndPos   =  310,
                        lMaxLen   =  8
                    }
            };

            // Indexes are added with siIdxId from 1 to 7 in list order. Inserting an entry ahead
            // of TREATME2_PRIMARY would move it and require a new siPrimaryIdx in the header.
            this.TREATME2_idx = new List<stHdrOO4Oindex>();
            // A non-unique index on siColId 21, the TxPTx column. lKeyLen 10 matches that column's
            // lPrec.
            TREATME2_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TREATME2",
                    siIdxId = 1,
                    szName = "TREATME2_DTXPLANID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 21 }
                }
            );
            // A non-unique index on siColId 19, ParentId, an eight-byte siType 2 column with lPrec
            // 10.
            TREATME2_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TREATME2",
                    siIdxId = 2,
                    szName = "TREATME2_PARENTID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 19 }
                }
            );
            // A non-unique index on siColId 2, PId.
            TREATME2_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TREATME2",
                    siIdxId = 3,
                    szName = "TREATME2_PId",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                }
            );
            // A non-unique index on siColId 6, PreId.
            TREATME2_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TREATME2",
                    siIdxId = 4,
                    szName = "TREATME2_PREID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 6 }
                }
            );
            // The only entry with siPrimary and siUnique set to 1. Its key is siColId 1, Auto.
            // Because it is the fifth entry added, it sits at list position 4, the value the
            // header uses.
            TREATME2_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TREATME2",
                    siIdxId = 5,
                    szName = "TREATME2_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }

                }
            );
            // The one two-field key: siFldsInKey 2 matches the siColIdxId array, which lists
            // Provider (siColId 16, siType 96) and then AppDate (siColId 28, siType 12). lKeyLen
            // 23 is given as a literal and is not computed here from the two columns.
            TREATME2_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TREATME2",
                    siIdxId = 6,
                    szName = "TREATME2_PROVIDERAPPDATEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 23,
                    siColIdxId = new short[] { 16,28 }
                }
            );
            // The last index, on siColId 5, ModifiedDateTime. Its lKeyLen of 10 is a literal, like
            // the others.
            TREATME2_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TREATME2",
                    siIdxId = 7,
                    szName = "TREATME2_Time",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 5}

                }
            );

            // siNumCol 31 and siNumIdx 7 are literals that must equal the list counts. lRecSize
            // 312 is Unit's lEndPos of 310 plus the two-byte gap. siPrimaryIdx 4 is the zero-based
            // position of TREATME2_PRIMARY in pIndex. lBufSize 458 is a literal and is not derived
            // from the column positions shown here.
            this.TREATME2_tab = new stHdrOO4Otbl
            {
                szTableName = "TREATME2",
                siNumCol = 31,
                lRecSize = 312,
                lBufSize = 458,
                pColumn = TREATME2_col,
                siNumIdx = 7,
                siPrimaryIdx = 4,
                pIndex = TREATME2_idx
            };

        }
    }
}
