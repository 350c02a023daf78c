/*
 * Builds the PLANFEE table layout as plain data. The constructor fills 14 column descriptors and 4
 * index descriptors. It then builds a table descriptor that points at both lists and repeats their
 * counts, record size and primary-index position, and GetTableDefn returns that descriptor.
 * Indexes name their key columns by siColId, while the table names its primary index by list
 * position, so an edit to one list must be matched in the other and in the table descriptor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// IMP:change namespace as per table

namespace DbUpgradeUtils.dbCheck709
{
    public class PLANFEE
    {
        public List<stHdrOO4Ocol> PLANFEE_col { get; set; }
        public List<stHdrOO4Oindex> PLANFEE_idx { get; set; }
        public stHdrOO4Otbl PLANFEE_tab { get; set; }

        //IMP: change table name as per new schema release. It should off table definition
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever PLANFEE_tab holds at call time, because the public setter can
            // replace the value the constructor set.
            return PLANFEE_tab;
        }

        /// <summary>
        /// Each column takes a 10-position slot. lEndPos is lBegPos plus lMaxLen 8, and the next
        /// lBegPos is 2 further on: for example, Amount spans 40 to 48 and TrxId starts at 50.
        /// </summary>
        public PLANFEE()
        {
            //IMP: copy column, index & table definition from hdr file, do color coding for understandibility
            PLANFEE_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "PlanId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 2, szName = "PlanItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 6, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 7, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 8, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 70, lEndPos = 78, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 9, szName = "InsAmount", siType = 2, lPrec = 0, lBegPos = 80, lEndPos = 88, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 10, szName = "ClaimDate", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 11, szName = "ClaimCreated", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 13, szName = "ClaimFlag", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 14, szName = "CustomaryAmount", siType = 2, lPrec = 0, lBegPos = 130, lEndPos = 138, lMaxLen = 8, },
            };

            // siColIdxId holds siColId values, not list positions, so the 10 in PLANFEE_CLAIMDATE
            // is ClaimDate. lKeyLen adds up each key column's slot of lMaxLen plus 2, so one
            // column gives 10 and two give 20.
            PLANFEE_idx = new List<stHdrOO4Oindex> {
            new stHdrOO4Oindex { szTableName = "PLANFEE", siIdxId = 1, szName = "PLANFEE_CLAIMDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 10 }, },
            new stHdrOO4Oindex { szTableName = "PLANFEE", siIdxId = 2, szName = "PLANFEE_DATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 }, },
            new stHdrOO4Oindex { szTableName = "PLANFEE", siIdxId = 3, szName = "PLANFEE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 }, },
            new stHdrOO4Oindex { szTableName = "PLANFEE", siIdxId = 4, szName = "PLANFEE_TRXID", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 6, 7 }, },};
            // This is assigned after both lists so that pColumn and pIndex receive them rather
            // than null. lRecSize 140 is the last lEndPos 138 plus 2. siPrimaryIdx 2 is the
            // zero-based list position of PLANFEE_PRIMARY, not its siIdxId 3.
            PLANFEE_tab = new stHdrOO4Otbl { szTableName = "PLANFEE", siNumCol = 14, lRecSize = 140, lBufSize = 210, pColumn = PLANFEE_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = PLANFEE_idx, };
        }
    }
    }
