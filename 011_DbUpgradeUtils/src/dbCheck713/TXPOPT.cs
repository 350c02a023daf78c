/*
 * Builds a fixed, in-memory description of the TXPOPT table: twelve column descriptors with type
 * codes, precisions and positions, two index descriptors that name their key columns by column id,
 * and a table descriptor that ties both lists together with record and buffer sizes. Every value
 * is a literal set in the constructor. The column and index lists are filled first because the
 * table descriptor stores those same list objects. GetTableDefn then returns that descriptor, so a
 * caller only needs to construct the class and call it.
 */
using System;

using System.Collections.Generic;


namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Each instance builds new lists and descriptor objects, so two instances never share them.
    /// </summary>
    public class TXPOPT
    {
        /// <summary>
        /// Kept in siColId order, so a column's list position is its siColId minus one; index key
        /// arrays hold siColId values, not list positions.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TXPOPT_col { get; set; }
        /// <summary>
        /// Entries appear in siIdxId order with the primary index first, which is what siPrimaryIdx
        /// 0 relies on.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> TXPOPT_idx { get; set; }
        /// <summary>
        /// Points at the lists present at construction; assigning a new list to TXPOPT_col or
        /// TXPOPT_idx later does not change what this descriptor refers to.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXPOPT_tab { get; set; }

        /// <summary>
        /// Does no rebuilding: it returns whatever TXPOPT_tab currently holds, including a value
        /// set later through its public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.TXPOPT_tab;
        }

        public TXPOPT()
        {
            // Positions follow one rule: lEndPos is lBegPos plus lMaxLen, and the next column
            // starts two past that. TxPOpt runs 0 to 8 and TxPlan starts at 10. Description starts
            // at 20 and ends at 20 + 61 = 81, so NeedsConsultantAppr starts at 83. Changing any
            // length shifts every later column.
            TXPOPT_col = new List<dbCheckShared.stHdrOO4Ocol>
                {
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        // siType 1 columns get lMaxLen = lPrec + 1 (Description: 60 gives 61).
                        // siType 2 and 12 columns get lMaxLen 8 whatever their lPrec, which here
                        // is 10, 5, 1 or 0.
                        siColId = 1,
                        szName = "TxPOpt",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 2,
                        szName = "TxPlan",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 3,
                        szName = "Description",
                        siType = 1,
                        lPrec = 60,
                        lBegPos = 20,
                        lEndPos = 81,
                        lMaxLen = 61
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 4,
                        szName = "NeedsConsultantAppr",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 83,
                        lEndPos = 91,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 5,
                        szName = "InstructorApproved",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 93,
                        lEndPos = 101,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 6,
                        szName = "Total",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 103,
                        lEndPos = 111,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 7,
                        szName = "InsTotal",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 113,
                        lEndPos = 121,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 8,
                        szName = "AppUser",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 123,
                        lEndPos = 131,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 9,
                        szName = "AppDateTime",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 133,
                        lEndPos = 141,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 10,
                        szName = "AppNA",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 143,
                        lEndPos = 151,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 11,
                        szName = "Deleted",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 153,
                        lEndPos = 161,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 12,
                        szName = "Audit",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 163,
                        lEndPos = 171,
                        lMaxLen = 8
                    }
                };
            // siFldsInKey must match the length of siColIdxId, and each lKeyLen here equals the
            // summed lPrec of its key columns.
            var index2 = new List<dbCheckShared.stHdrOO4Oindex>();

                // Unique primary key on column 1, TxPOpt; its lPrec of 10 gives lKeyLen 10.
                index2.Add(new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "TXPOPT",
                    siIdxId = 1,
                    szName = "TXPOPT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[] { 1 }
                    });
                            
                // Second index, non-unique, on column 2, TxPlan; it is also a single field of
                // lPrec 10.
                index2.Add(new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "TXPOPT",
                    siIdxId = 2,
                    szName = "TXPOPT_TXPLAN",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[] { 2 }
                    });
                // Assigned after both entries are added and before the table descriptor below
                // reads it.
                TXPOPT_idx = index2;

            // siNumCol 12 and siNumIdx 2 must equal the list counts. lRecSize 173 is the last
            // column's lEndPos of 171 plus the usual gap of 2. These literals do not update
            // themselves. siPrimaryIdx 0 is the list position of TXPOPT_PRIMARY, not its siIdxId
            // of 1.
            TXPOPT_tab = new dbCheckShared.stHdrOO4Otbl
                {
                    szTableName = "TXPOPT",
                    siNumCol = 12,
                    lRecSize = 173,
                    lBufSize = 234,
                    pColumn = TXPOPT_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 0,
                    pIndex = TXPOPT_idx
                };
        }   //  constructor
    }   //  clas
}   //  namespace
