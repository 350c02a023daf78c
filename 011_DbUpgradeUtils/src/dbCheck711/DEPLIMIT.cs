/*
 * Describes the twelve-column DEPLIMIT table as data, with one composite unique primary index
 * spanning five columns that are not all adjacent. The constructor builds the column list, then
 * the index list, then the table record that takes references to both and is returned by
 * GetTableDefn; that order keeps pColumn and pIndex from being null. Offsets, counts and key
 * length are all literals that must be edited together.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class DEPLIMIT
    {
        /// <summary>
        /// Twelve records in siColId order. The key in DEPLIMIT_idx refers to them by siColId, so
        /// renumbering the columns breaks the key.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> DEPLIMIT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DEPLIMIT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DEPLIMIT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DEPLIMIT_tab;
        }
        public DEPLIMIT()
        {
            /**************** DEPLIMIT  ************************/
            DEPLIMIT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { 
                    // Slots follow one another with a 2-byte gap, each lBegPos being the prior
                    // lEndPos plus 2 (8 → 10, 37 → 39, 80 → 82). Category and Description take
                    // lPrec plus 1 as lMaxLen (6 → 7, 30 → 31). Four siType 2 columns carry lPrec
                    // 0 but still get an 8-byte slot, so lPrec alone does not set the width here.
                    // The last slot ends at 140, which makes lRecSize 142.
                    siColId = 1, 
                    szName ="PolicyId", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, 
                    szName ="Patient", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 10, 
                    lEndPos = 18, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, 
                    szName ="Id", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 20, 
                    lEndPos = 28, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4, 
                    szName ="Category", 
                    siType = 96, 
                    lPrec = 6, 
                    lBegPos = 30, 
                    lEndPos = 37, 
                    lMaxLen = 7,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5, 
                    szName ="Limit", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 39, 
                    lEndPos = 47, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 6, 
                    szName ="Description", 
                    siType = 96, 
                    lPrec = 30, 
                    lBegPos = 49, 
                    lEndPos = 80, 
                    lMaxLen = 31,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 7, 
                    szName ="LimitBalance", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 82, 
                    lEndPos = 90, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 8, 
                    szName ="Deduct", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 92, 
                    lEndPos = 100, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 9, 
                    szName ="DeductBalance", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 102, 
                    lEndPos = 110, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 10, 
                    szName ="ResetDate", 
                    siType = 12, 
                    lPrec = 1, 
                    lBegPos = 112, 
                    lEndPos = 120, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 11, 
                    szName ="CoverageId", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 122, 
                    lEndPos = 130, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 12, 
                    szName ="LimitOnPatient", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 132, 
                    lEndPos = 140, 
                    lMaxLen = 8, } } ;
            
            /***************Index Ddefinition****************/

            DEPLIMIT_idx = new List<dbCheckShared.stHdrOO4Oindex>();
                // The key columns in siColIdxId order are 1, 2, 3, 4 and 11, skipping 5 to 10;
                // siFldsInKey 5 must match the array length. lKeyLen 49 sums each key column's
                // lMaxLen plus the 2-byte gap: (8+2) + (8+2) + (8+2) + (7+2) + (8+2) = 49.
                // Changing Category's width or the set of key columns changes this literal too.
                // lBufSize 194 below is a separate literal, 52 above lRecSize.
                DEPLIMIT_idx.Add(new dbCheckShared.stHdrOO4Oindex
                    {
                    szTableName = "DEPLIMIT",
                    siIdxId = 1,
                    szName = "DEPLIMIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 5,
                    lKeyLen = 49,
                    siColIdxId = new short[] {1,2,3,4,11} /*"PolicyId", "Patient", "Id", "Category", "CoverageId"*/
                }); 
            /*********** TABLE DEF *********/
            DEPLIMIT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "DEPLIMIT",
                siNumCol = 12,
                lRecSize = 142,
                lBufSize = 194,
                pColumn = DEPLIMIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DEPLIMIT_idx,
            };
        }
    }
}
