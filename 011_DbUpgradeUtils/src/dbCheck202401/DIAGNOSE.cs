/*
 * Sets up the DIAGNOSE table definition as data: five columns, a non-unique index on Complaint, a
 * unique primary index on Auto, and a table record that links them. Several rows may share a
 * Complaint value. LineNum is a column but is not part of either index. GetTableDefn returns the
 * record built in the constructor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Linq;

// DIAGNOSE - MICOM Diagnoses
namespace DbUpgradeUtils.dbCheck202401
{
    public class DIAGNOSE
    {
        public List<stHdrOO4Ocol> DIAGNOSE_col { get; set; }
        public List<stHdrOO4Oindex> DIAGNOSE_idx { get; set; }
        public stHdrOO4Otbl DIAGNOSE_tab { get; set; }


        // Get/Return Table Definition data //
        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGNOSE_tab;
        }


        // Define Table from MSSSFIL //
        public DIAGNOSE()
        {
            // DIAGNOSE Table Columns //
            DIAGNOSE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Diag_Desc is the wide column, with siType 96, lPrec 255 and lMaxLen 256,
                    // spanning 30 to 286. DiagCode then runs from 288 to 297, and the trailing
                    // two-byte gap gives lRecSize 299.
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Complaint",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "LineNum",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Diag_Desc",
                    siType = 96,
                    lPrec = 255,
                    lBegPos = 30,
                    lEndPos = 286,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "DiagCode",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 288,
                    lEndPos = 297,
                    lMaxLen = 9
                }
            };


            // DIAGNOSE Table Indexes //
            DIAGNOSE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Each key is one 8-byte column plus the gap, so both entries have lKeyLen 10.
                    // The primary entry is second, which matches siPrimaryIdx 1 in the record, and
                    // siNumIdx must stay 2 while both entries remain.
                    szTableName = "DIAGNOSE",
                    siIdxId = 1,
                    szName = "DIAGNOSE_COMPLAINT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "DIAGNOSE",
                    siIdxId = 2,
                    szName = "DIAGNOSE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };


            // DIAGNOSE Table Record //
            DIAGNOSE_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGNOSE",
                siNumCol = 5,
                lRecSize = 299,
                lBufSize = 314,
                pColumn = DIAGNOSE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DIAGNOSE_idx
            };
        }
    }
}
