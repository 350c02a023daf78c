/*
 * Lays out the LOINC table: six columns, a primary index on the LOINC column and a header that is
 * given both lists. The header takes its column and index counts from the lists, so the
 * constructor builds it last, and GetTableDefn returns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
    {
    //============================================================        
    public class LOINC
        {


        public List<stHdrOO4Ocol> LOINC_col { get; set; }
        public List<stHdrOO4Oindex> LOINC_idx { get; set; }
        public stHdrOO4Otbl LOINC_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
            {
            return LOINC_tab;
            }

        /// <summary>
        /// Columns of siType 96 and 1 reserve lPrec + 1 (LongCommonName: 255 → 256), and the siType
        /// 12 column reserves 8. Each column starts two positions past the previous lEndPos, which
        /// places LongCommonName at 100–356.
        /// </summary>
        public LOINC()
            {
            // define column for this table
            LOINC_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol  {siColId = 1, szName = "LOINC" , siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 2, szName = "Class" , siType = 1, lPrec = 20, lBegPos = 10, lEndPos = 31, lMaxLen = 21},
                new stHdrOO4Ocol  {siColId = 3, szName = "LastChangedDate" , siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 4, szName = "Status" , siType = 1, lPrec = 11, lBegPos = 43, lEndPos = 55, lMaxLen = 12},
                new stHdrOO4Ocol  {siColId = 5, szName = "ShortName" , siType = 1, lPrec = 40, lBegPos = 57, lEndPos = 98, lMaxLen = 41},
                new stHdrOO4Ocol  {siColId = 6, szName = "LongCommonName" , siType = 1, lPrec = 255, lBegPos = 100, lEndPos = 356, lMaxLen = 256},
                };

            List<stHdrOO4Oindex> stIndexX = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is the LOINC column's lMaxLen of 8 plus 2.
            stIndexX.Add(new stHdrOO4Oindex
                {

                szTableName = "LOINC",
                siIdxId = 1,
                szName = "LOINC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
                }
                );




            LOINC_idx = stIndexX;


            // lRecSize 358 is the final lEndPos, 356, plus 2. siPrimaryIdx 0 is the list position
            // of LOINC_PRIMARY.
            LOINC_tab = new stHdrOO4Otbl
                {
                szTableName = "LOINC",
                siNumCol = (short)LOINC_col.Count,
                lRecSize = 358,
                lBufSize = 370,
                pColumn = LOINC_col,
                siNumIdx = (short)LOINC_idx.Count,
                siPrimaryIdx = 0,
                pIndex = LOINC_idx

                };

            }  // LOINC() constructor


        }
    }
