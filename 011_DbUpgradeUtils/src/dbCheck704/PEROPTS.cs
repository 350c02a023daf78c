/*
 * Defines the layout of a twelve-column table with two indexes, as plain objects. The constructor
 * builds the column list first, then the index list, then the table header. The header points at
 * both lists and takes its column and index counts from them. GetTableDefn only returns that
 * header. Positions, lengths and key sizes are all literals, so they stay consistent only if they
 * are edited together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PEROPTS
    {

        /// <summary>
        /// The header's siNumCol and siNumIdx are short values taken from Count once, at
        /// construction. Entries added to these lists later are not reflected in them.
        /// </summary>
        public List<stHdrOO4Ocol> PEROPTS_col { get; set; }
        public List<stHdrOO4Oindex> PEROPTS_idx { get; set; }
        public stHdrOO4Otbl PEROPTS_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor, without rebuilding or checking it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => PEROPTS_tab;

        /// <summary>
        /// The header at the end reads PEROPTS_col.Count and PEROPTS_idx.Count. Moving it above
        /// either list assignment would dereference a null list.
        /// </summary>
        public PEROPTS()
        {
            // Every siType 2 column has lMaxLen 8 whatever its lPrec: 10 for PerOpts and Audit, 5
            // for the rest. The siType 96 columns use lPrec + 1: ProdType 1 → 2 and Provider 10 →
            // 11.
            PEROPTS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                     // Offsets are packed in siColId order, with a gap of two after each end:
                     // PerOpts 0–8, ProdType 10–12, Provider 14–25, and so on up to NewExamCopy
                     // 107–115.
                     siColId = 1, 
                     szName = "PerOpts",
                     siType = 2,
                     lPrec = 10,
                     lBegPos = 0,
                     lEndPos = 8 ,
                     lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 2 ,
                     szName = "ProdType" ,
                     siType = 96 ,
                     lPrec = 1 ,
                     lBegPos = 10 ,
                     lEndPos =12 , 
                     lMaxLen = 2 
                },
                new stHdrOO4Ocol {
                     siColId = 3 , 
                     szName = "Provider" , 
                     siType =  96 , 
                     lPrec = 10 , 
                     lBegPos = 14 , 
                     lEndPos = 25 , 
                     lMaxLen = 11 
                },
                new stHdrOO4Ocol { 
                    siColId = 4 , 
                    szName = "ShowGraphics" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 27 , 
                    lEndPos = 35 , 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                    siColId = 5, 
                    szName = "ShowBorders" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 37 , 
                    lEndPos = 45 , 
                    lMaxLen = 8  
                },
                new stHdrOO4Ocol { 
                    siColId = 6 , 
                    szName = "CalculateScores" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 47 , 
                    lEndPos = 55 , 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                    siColId = 7 , 
                    szName = "Deleted" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 57 , 
                    lEndPos = 65 , 
                    lMaxLen = 8 },
                new stHdrOO4Ocol { 
                        siColId = 8 , 
                        szName = "Audit" ,
                        siType = 2 , 
                        lPrec = 10 , 
                        lBegPos = 67 , 
                        lEndPos = 75 , 
                        lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                        siColId = 9 , 
                        szName = "RequireExam" , 
                        siType = 2 , 
                        lPrec = 5 , 
                        lBegPos = 77 , 
                        lEndPos = 85 , 
                        lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                        siColId = 10, 
                        szName = "ApprovalMethod" , 
                        siType = 2 , 
                        lPrec = 5 , 
                        lBegPos = 87 , 
                        lEndPos = 95 , 
                        lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                        siColId = 11, 
                        szName = "CalculateAttach" , 
                        siType = 2 , 
                        lPrec = 5 , 
                        lBegPos = 97 , 
                        lEndPos = 105 , 
                        lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                        siColId = 12, 
                        szName = "NewExamCopy" , 
                        siType = 2 , 
                        lPrec = 5 , 
                        lBegPos = 107 , 
                        lEndPos = 115 , 
                        lMaxLen = 8 
                }
            };

            // Index entries name columns by siColId, counting from 1. The second index is
            // non-unique and keys ProdType and Provider. Its lKeyLen of 17 is each key column's
            // lMaxLen plus 2: (2 + 2) + (11 + 2).
            PEROPTS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { 
                    // The primary key covers PerOpts alone. Its lKeyLen 10 equals that column's
                    // lPrec rather than its lMaxLen of 8.
                    szTableName = "PEROPTS", 
                    siIdxId = 1, 
                    szName = "PEROPTS_PRIMARY", 
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex { 
                    szTableName = "PEROPTS", 
                    siIdxId = 2, 
                    szName = "PEROPTS_PROVIDER", 
                    siPrimary = 0, 
                    siUnique = 0, 
                    siFldsInKey = 2, 
                    lKeyLen = 17,
                    siColIdxId = new short[] { 2, 3 }
                }
            };

            // lRecSize 117 is NewExamCopy's end, 115, plus 2. lBufSize 170 is a separate literal,
            // so adding or resizing a column leaves it unchanged. siPrimaryIdx 0 is the position
            // of PEROPTS_PRIMARY in PEROPTS_idx, not its siIdxId of 1.
            PEROPTS_tab = new stHdrOO4Otbl
            {
                szTableName = "PEROPTS",
                siNumCol = (short)PEROPTS_col.Count,
                lRecSize = 117,
                lBufSize = 170,
                pColumn = PEROPTS_col,
                siNumIdx = (short)PEROPTS_idx.Count,
                siPrimaryIdx = 0,
                pIndex = PEROPTS_idx
            };
        }
    }
}
