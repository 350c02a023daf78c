/*
 * Describes the DTXPLAN table in memory: thirty-three columns laid end to end in a fixed-size
 * record, five indexes, and a header that carries both lists with their counts, record size and
 * primary index position. The constructor fills the column list first and the index list second,
 * then builds the header from those two properties. GetTableDefn returns the header. Every offset,
 * key length and total is a literal, and they agree only because each was set to match the others.
 * Adding, removing or resizing a column therefore means recomputing the later offsets, lRecSize,
 * the counts and any key lengths that use it.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class DTXPLAN
    {
        /// <summary>
        /// Holds the columns in siColId order from 1 to 33. The header's pColumn is assigned from
        /// this property in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> DTXPLAN_col { get; set; }
        /// <summary>
        /// Holds the five index entries in szName order. The header's pIndex and siPrimaryIdx
        /// depend on this order.
        /// </summary>
        public List<stHdrOO4Oindex> DTXPLAN_idx { get; set; }
        /// <summary>
        /// Built last in the constructor, from the two list properties above.
        /// </summary>
        public stHdrOO4Otbl DTXPLAN_tab { get; set; }

        /// <summary>
        /// Returns the property's current value, so replacing DTXPLAN_tab through its public setter
        /// changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DTXPLAN_tab;
        }

        /// <summary>
        /// The order of the three assignments matters: the header initializer reads DTXPLAN_col and
        /// DTXPLAN_idx, which are still null until they are set.
        /// </summary>
        public DTXPLAN()
        {
            // Columns with siType 96 or 1 take lMaxLen = lPrec + 1. For example, Tooth gets 3 + 1
            // = 4, Status 1 + 1 = 2, and Text 4000 + 1 = 4001. Columns with siType 2 take lMaxLen
            // 8 whatever lPrec is, including Cost, InsCost and Unit with lPrec 0.
            DTXPLAN_col = new List<stHdrOO4Ocol>
            {

                new stHdrOO4Ocol
                {
                    // Each column spans lBegPos to lBegPos + lMaxLen, and the next begins two
                    // bytes after that. Id runs 0 to 8 and Option starts at 10. Text runs 307 to
                    // 4308, so Order starts at 4310. Widening any column shifts every column after
                    // it and lRecSize by the same amount.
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
                    szName = "Option",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Complaint",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Code",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Tooth",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 40,
                    lEndPos = 44,
                    lMaxLen = 4
                },

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Surface",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 46,
                    lEndPos = 53,
                    lMaxLen = 7
                },

                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Phase",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 55,
                    lEndPos = 58,
                    lMaxLen = 3
                },

                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Sequence",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 60,
                    lEndPos = 63,
                    lMaxLen = 3
                },

                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 65,
                    lEndPos = 73,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Desc",
                    siType = 1,
                    lPrec = 60,
                    lBegPos = 75,
                    lEndPos = 136,
                    lMaxLen = 61
                },

                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Cost",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 138,
                    lEndPos = 146,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Site2",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 148,
                    lEndPos = 152,
                    lMaxLen = 4
                },

                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "InsCost",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 154,
                    lEndPos = 162,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "ConsultantType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 164,
                    lEndPos = 172,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Site1Index",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 174,
                    lEndPos = 182,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Surface1",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 184,
                    lEndPos = 192,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "Site2Index",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 194,
                    lEndPos = 202,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "Surface2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 204,
                    lEndPos = 212,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "Status",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 214,
                    lEndPos = 216,
                    lMaxLen = 2
                },

                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "Treatmen2Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 218,
                    lEndPos = 226,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "GtxPlanId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 228,
                    lEndPos = 236,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "Custom1",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 238,
                    lEndPos = 245,
                    lMaxLen = 7
                },

                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "Custom2",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 247,
                    lEndPos = 254,
                    lMaxLen = 7
                },

                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 256,
                    lEndPos = 267,
                    lMaxLen = 11
                },

                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "Diagnose",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 269,
                    lEndPos = 277,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 279,
                    lEndPos = 295,
                    lMaxLen = 16
                },

                new stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "DtxType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 297,
                    lEndPos = 305,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "Text",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 307,
                    lEndPos = 4308,
                    lMaxLen = 4001
                },

                new stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4310,
                    lEndPos = 4318,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "ClaimDoctor",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 4320,
                    lEndPos = 4331,
                    lMaxLen = 11
                },

                new stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "HeldTotal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4333,
                    lEndPos = 4341,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 32,
                    szName = "MacroSeq",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4343,
                    lEndPos = 4351,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 33,
                    szName = "Unit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 4353,
                    lEndPos = 4361,
                    lMaxLen = 8
                }
            };

            // Entries are sorted by szName, so DTXPLAN_PRIMARY sits fourth. siIdxId numbers them
            // from 1, while siPrimaryIdx counts list positions from 0, giving 3.
            DTXPLAN_idx = new List<stHdrOO4Oindex>
            {

                new stHdrOO4Oindex
                {
                    // Every index keys a single siType 2 column of lMaxLen 8, so each lKeyLen is 8
                    // + 2 = 10. siColIdxId holds siColId values: { 3 } is Complaint, { 21 }
                    // GtxPlanId, { 2 } Option, { 1 } Id, and { 20 } column 20. Only the primary
                    // entry has siUnique 1.
                    szTableName = "DTXPLAN",
                    siIdxId = 1,
                    szName = "DTXPLAN_COMPLAINT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen= 10,
                    siColIdxId = new short[] { 3 }
                },

                new stHdrOO4Oindex
                {
                    szTableName = "DTXPLAN",
                    siIdxId = 2,
                    szName = "DTXPLAN_GTXPLANID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen= 10,
                    siColIdxId = new short[] { 21 }
                },

                new stHdrOO4Oindex
                {
                    szTableName = "DTXPLAN",
                    siIdxId = 3,
                    szName = "DTXPLAN_OPTION",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen= 10,
                    siColIdxId = new short[] { 2 }
                },

                new stHdrOO4Oindex
                {
                    szTableName = "DTXPLAN",
                    siIdxId = 4,
                    szName = "DTXPLAN_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen= 10,
                    siColIdxId = new short[] { 1 }
                },

                new stHdrOO4Oindex
                {
                    szTableName = "DTXPLAN",
                    siIdxId = 5,
                    szName = "DTXPLAN_TREATME2ID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen= 10,
                    siColIdxId = new short[] { 20 }
                }
            };

            // lRecSize 4363 is the last column's lEndPos 4361 plus 2. siNumCol 33 and siNumIdx 5
            // repeat the list lengths, and siPrimaryIdx 3 selects the fourth index entry,
            // DTXPLAN_PRIMARY.
            DTXPLAN_tab = new stHdrOO4Otbl
            {
                szTableName = "DTXPLAN",
                siNumCol = 33,
                lRecSize = 4363,
                lBufSize = 4490,
                pColumn = DTXPLAN_col,
                siNumIdx = 5,
                siPrimaryIdx = 3,
                pIndex = DTXPLAN_idx
            };
        }
    }
}
