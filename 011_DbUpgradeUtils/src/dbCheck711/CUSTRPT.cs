/*
 * Holds a fixed, hand-written description of the CUSTRPT table: fifteen column records, one
 * primary index and a table record that ties them together. The constructor fills the column list
 * first, then the index list, and builds the table record last because it copies references to
 * both lists into pColumn and pIndex; built any earlier, those would be null. GetTableDefn returns
 * that table record. Every size and offset is a literal, so the counts, positions and key length
 * have to be kept consistent by hand when a column is added or widened.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CUSTRPT
    {
        /// <summary>
        /// Column records in siColId order. The table record's pColumn refers to this same list, so
        /// changes to its items show up there, but assigning a new list to this property after
        /// construction does not.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> CUSTRPT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CUSTRPT_idx { get; set; }
        /// <summary>
        /// Built last in the constructor; GetTableDefn returns it as is.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl CUSTRPT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CUSTRPT_tab;
        }
        /// <summary>
        /// siNumCol 15 and siNumIdx 1 in the table record are literals that must match the list
        /// lengths. lRecSize 4889 is the last column's lEndPos 4887 plus 2. lBufSize 4946 is a
        /// separate literal, 57 above lRecSize, and is not computed from anything here.
        /// </summary>
        public CUSTRPT()
        {
            /**************** CUSTRPT  ************************/
            CUSTRPT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { 
                    // Columns sit one after another with a 2-byte gap: each lBegPos is the
                    // previous lEndPos plus 2 (8 → 10, 41 → 43), and lMaxLen is lEndPos minus
                    // lBegPos (Note: 4838 − 837 = 4001). For the siType 1 and 96 columns, lMaxLen
                    // is lPrec plus 1, as with FilePath 255 → 256. Widening one column therefore
                    // means shifting every later lBegPos and lEndPos, and lRecSize.
                    siColId = 1, 
                    szName ="CustRpt", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, 
                    szName ="Description", 
                    siType = 1, 
                    lPrec = 30, 
                    lBegPos = 10, 
                    lEndPos = 41, 
                    lMaxLen = 31,
                },
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, 
                    szName ="FilePath", 
                    siType = 1, 
                    lPrec = 255, 
                    lBegPos = 43,
                    lEndPos = 299, 
                    lMaxLen = 256,
                },
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4, 
                    szName ="Inactive", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 301, 
                    lEndPos = 309, 
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5, 
                    szName ="IsCrystal", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 311,
                    lEndPos = 319, 
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 6, 
                    szName ="PassUser", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 321,
                    lEndPos = 329, 
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 7, 
                    szName ="CONTENT", 
                    siType = 113,
                    lPrec = 1, 
                    lBegPos = 331, 
                    lEndPos = 815, 
                    lMaxLen = 484,
                },
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 8, 
                    szName ="Type", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 817,
                    lEndPos = 825, 
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 9, 
                    szName ="Order", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 827, 
                    lEndPos = 835, 
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 10, 
                    szName ="Note", 
                    siType = 1, 
                    lPrec = 4000, 
                    lBegPos = 837, 
                    lEndPos = 4838, 
                    lMaxLen = 4001,
                },
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 11, 
                    szName ="CustRCat", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 4840, 
                    lEndPos = 4848, 
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 12, 
                    szName ="PtAttachType", 
                    siType = 2,
                    lPrec = 5, 
                    lBegPos = 4850,
                    lEndPos = 4858,
                    lMaxLen = 8,
                },   
                new dbCheckShared.stHdrOO4Ocol 
                { siColId = 13, 
                    szName ="Consent", 
                    siType = 96,
                    lPrec = 6, 
                    lBegPos = 4860,
                    lEndPos = 4867,
                    lMaxLen = 7,
                },
                new dbCheckShared.stHdrOO4Ocol
                { 
                    siColId = 14,
                    szName ="AtTab",
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 4869,
                    lEndPos = 4877, 
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 15,
                    szName ="SReport", 
                    siType = 2, 
                    lPrec = 10,
                    lBegPos = 4879,
                    lEndPos =4887, 
                    lMaxLen = 8 
                } };
            
            /***************Index Ddefinition****************/

            CUSTRPT_idx = new List<dbCheckShared.stHdrOO4Oindex>();
                // A single-column, unique primary key on siColId 1. lKeyLen 10 is the key column's
                // lMaxLen 8 plus the 2-byte gap. siPrimaryIdx 0 in the table record lines up with
                // this entry's position in the list, not with its siIdxId of 1.
                CUSTRPT_idx.Add(new dbCheckShared.stHdrOO4Oindex
                    {
                    szTableName = "CUSTRPT",
                    siIdxId = 1,
                    szName = "CUSTRPT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1} /*"CustRpt"*/
                }); 
            /*********** TABLE DEF *********/
            CUSTRPT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CUSTRPT",
                siNumCol = 15,
                lRecSize = 4889,
                lBufSize = 4946,
                pColumn = CUSTRPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTRPT_idx,
            };
        }
    }
}
