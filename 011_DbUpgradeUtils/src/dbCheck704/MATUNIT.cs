/*
 * Defines the single-column MATUNIT table with a primary index on UnitDesc and a header that is
 * given the column and index lists. The header is built last because it reads their counts, and
 * GetTableDefn returns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
    {
    //============================================================        
    public class MATUNIT
        {

        public List<stHdrOO4Ocol> MATUNIT_col { get; set; }
        public List<stHdrOO4Oindex> MATUNIT_idx { get; set; }
        public stHdrOO4Otbl MATUNIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
            {
            return MATUNIT_tab;
            }
        /// <summary>
        /// UnitDesc is siType 96 with lMaxLen 11, one more than its lPrec of 10.
        /// </summary>
        public MATUNIT()
            {
            // define column for this table
            MATUNIT_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol  {siColId = 1, szName = "UnitDesc" , siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11},
                };

            List<stHdrOO4Oindex> stIndexX = new List<stHdrOO4Oindex>();

            // lKeyLen 13 is UnitDesc's lMaxLen of 11 plus 2.
            stIndexX.Add(new stHdrOO4Oindex
                {

                szTableName = "MATUNIT",
                siIdxId = 1,
                szName = "MATUNIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 1 }
                }
                );




            MATUNIT_idx = stIndexX;


            // lRecSize 13 is the column's lEndPos of 11 plus 2, while lBufSize is set separately
            // to 14. siPrimaryIdx 0 is the zero-based position of MATUNIT_PRIMARY.
            MATUNIT_tab = new stHdrOO4Otbl
                {
                szTableName = "MATUNIT",
                siNumCol = (short)MATUNIT_col.Count,
                lRecSize = 13,
                lBufSize = 14,
                pColumn = MATUNIT_col,
                siNumIdx = (short)MATUNIT_idx.Count,
                siPrimaryIdx = 0,
                pIndex = MATUNIT_idx

                };

            }  // MATUNIT() constructor


        }
    }
