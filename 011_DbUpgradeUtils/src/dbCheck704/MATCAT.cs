/*
 * Defines the one-column MATCAT table, its primary index on that column, and a header that is
 * given both lists. They are built in that order because the header copies the list counts, and
 * GetTableDefn returns the header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
    {
    //============================================================        
    public class MATCAT
        {

        public List<stHdrOO4Ocol> MATCAT_col { get; set; }
        public List<stHdrOO4Oindex> MATCAT_idx { get; set; }
        public stHdrOO4Otbl MATCAT_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
            {
            return MATCAT_tab;
            }
        /// <summary>
        /// Category spans 0–16, with lMaxLen 16, one more than its lPrec of 15.
        /// </summary>
        public MATCAT()
            {
            // define column for this table
            MATCAT_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol  {siColId = 1, szName = "Category" , siType = 1, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16},
                };
            List<stHdrOO4Oindex> stIndexX = new List<stHdrOO4Oindex>();

            // lKeyLen 18 is Category's lMaxLen of 16 plus 2.
            stIndexX.Add(new stHdrOO4Oindex
                {

                szTableName = "MATCAT",
                siIdxId = 1,
                szName = "MATCAT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] { 1 }
                }
                );




            MATCAT_idx = stIndexX;


            // lRecSize and lBufSize are both 18, which is the column's lEndPos of 16 plus 2.
            // siPrimaryIdx 0 is the position of MATCAT_PRIMARY in pIndex.
            MATCAT_tab = new stHdrOO4Otbl
                {
                szTableName = "MATCAT",
                siNumCol = (short)MATCAT_col.Count,
                lRecSize = 18,
                lBufSize = 18,
                pColumn = MATCAT_col,
                siNumIdx = (short)MATCAT_idx.Count,
                siPrimaryIdx = 0,
                pIndex = MATCAT_idx

                };

            }  // MATCAT() constructor


        }
    }
