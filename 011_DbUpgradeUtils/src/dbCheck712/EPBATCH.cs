/*
 * Describes the EPBATCH table as literal data, following the same pattern as the EOBTSET class.
 * The constructor builds 14 column records, then a single index, then a table record that takes
 * both lists. GetTableDefn returns that record. Order matters here too: the table record captures
 * the lists as they exist when it is created.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Ortho Table {EPBATCH} of Version {7.1.2.0} to validate Ortho schmea.
    /// </summary>
    public class EPBATCH
    {
        public List<stHdrOO4Ocol> EPBATCH_col { get; set; }
        public List<stHdrOO4Oindex> EPBATCH_idx { get; set; }
        public stHdrOO4Otbl EPBATCH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EPBATCH_tab;
        }
        public EPBATCH()
        {
            // Rows follow the same layout as EOBTSET: lEndPos = lBegPos + lMaxLen, and the next
            // column starts at lEndPos + 2. MT940CONTENT, with siType 112, has lPrec 1 but lMaxLen
            // 484, so its span from 585 to 1069 comes from lMaxLen alone.
            EPBATCH_col = new List<stHdrOO4Ocol>() { 
             new stHdrOO4Ocol() { siColId = 1,szName = "EPBatch",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen= 8},
             new stHdrOO4Ocol() { siColId = 2,szName = "TransRefNo",siType = 1,lPrec = 255,lBegPos = 10,lEndPos = 266,lMaxLen= 256},
             new stHdrOO4Ocol() { siColId = 3,szName = "Bank",siType = 96,lPrec = 6,lBegPos = 268,lEndPos = 275,lMaxLen= 7},
             new stHdrOO4Ocol() { siColId = 4,szName = "AcctId",siType = 1,lPrec = 255,lBegPos = 277,lEndPos = 533,lMaxLen= 256},
             new stHdrOO4Ocol() { siColId = 5,szName = "OpenDate",siType = 12,lPrec = 1,lBegPos = 535,lEndPos = 543,lMaxLen= 8},
             new stHdrOO4Ocol() { siColId = 6,szName = "OpenBalance",siType = 2,lPrec = 0,lBegPos = 545,lEndPos = 553,lMaxLen= 8},
             new stHdrOO4Ocol() { siColId = 7,szName = "CloseAvailBalance",siType = 2,lPrec = 0,lBegPos = 555,lEndPos = 563,lMaxLen= 8},
             new stHdrOO4Ocol() { siColId = 8,szName = "PatientPaidTotal",siType = 2,lPrec = 0,lBegPos = 565,lEndPos = 573,lMaxLen= 8},
             new stHdrOO4Ocol() { siColId = 9,szName = "Status",siType = 2,lPrec = 5,lBegPos = 575,lEndPos = 583,lMaxLen= 8},
             new stHdrOO4Ocol() { siColId = 10,szName = "MT940CONTENT",siType = 112,lPrec = 1,lBegPos = 585,lEndPos = 1069,lMaxLen= 484},
             new stHdrOO4Ocol() { siColId = 11,szName = "PmtFileName",siType = 1,lPrec = 255,lBegPos = 1071,lEndPos = 1327,lMaxLen= 256},
             new stHdrOO4Ocol() { siColId = 12,szName = "LoadAudit",siType = 2,lPrec = 10,lBegPos = 1329,lEndPos = 1337,lMaxLen= 8},
             new stHdrOO4Ocol() { siColId = 13,szName = "ProcessAudit",siType = 2,lPrec = 10,lBegPos = 1339,lEndPos = 1347,lMaxLen= 8},
             new stHdrOO4Ocol() { siColId = 14,szName = "LBPayer",siType = 96,lPrec = 6,lBegPos = 1349,lEndPos = 1356,lMaxLen= 7}};
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // The only index, primary and unique, is keyed on siColId 1 (EPBatch). Because it sits
            // at list position 0, siPrimaryIdx is 0.
            indexes.Add(new stHdrOO4Oindex { szTableName = "EPBATCH", siIdxId = 1, szName = "EPBATCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            EPBATCH_idx = indexes; 
            // lRecSize 1358 is LBPayer's lEndPos of 1356 plus 2. siNumCol 14 and siNumIdx 1 are
            // literals, so they must be kept equal to the list sizes by hand.
            EPBATCH_tab = new stHdrOO4Otbl() { szTableName = "EPBATCH",siNumCol = 14,lRecSize = 1358,lBufSize = 1414,pColumn = EPBATCH_col,siNumIdx = 1,siPrimaryIdx  = 0,pIndex = EPBATCH_idx};
        }
    }
}
