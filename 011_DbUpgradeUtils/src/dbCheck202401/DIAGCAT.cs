/*
 * Supplies the DIAGCAT table layout as a fixed set of descriptors: five columns, a non-unique
 * index on Parent and a unique primary index on DiagCat, all referenced from one table record.
 * Parent has the same siType, lPrec and lMaxLen as DiagCat, so each single-column key takes 9
 * bytes once the gap is included. GetTableDefn returns the record the constructor built.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Linq;

// DIAGCAT - MICOM Diagnosis Categories
namespace DbUpgradeUtils.dbCheck202401
{
    public class DIAGCAT
    {
        public List<stHdrOO4Ocol> DIAGCAT_col { get; set; }
        public List<stHdrOO4Oindex> DIAGCAT_idx { get; set; }
        public stHdrOO4Otbl DIAGCAT_tab { get; set; }


        // Get/Return Table Definition data //
        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGCAT_tab;
        }


        // Define Table from MSSSFIL //
        public DIAGCAT()
        {
            // DIAGCAT Table Columns //
            DIAGCAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The offsets run 0–7, 9–16, 18–26, 28–59 and 61–69, and Description has lPrec
                    // 30 and lMaxLen 31. The last end, 69, plus 2 gives lRecSize 71.
                    siColId = 1,
                    szName = "DiagCat",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Parent",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 18,
                    lEndPos = 26,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 28,
                    lEndPos = 59,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 61,
                    lEndPos = 69,
                    lMaxLen = 8
                }
            };


            // DIAGCAT Table Indexes //
            DIAGCAT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Each key is one 7-byte column plus the 2-byte gap, so both entries have
                    // lKeyLen 9. The primary entry comes second, which is why the record sets
                    // siPrimaryIdx to 1. The Parent index allows repeated values because siUnique
                    // is 0.
                    szTableName = "DIAGCAT",
                    siIdxId = 1,
                    szName = "DIAGCAT_PARENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "DIAGCAT",
                    siIdxId = 2,
                    szName = "DIAGCAT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };


            // DIAGCAT Table Record //
            DIAGCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGCAT",
                siNumCol = 5,
                lRecSize = 71,
                lBufSize = 82,
                pColumn = DIAGCAT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DIAGCAT_idx
            };
        }
    }
}
