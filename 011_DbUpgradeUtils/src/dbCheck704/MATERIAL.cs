/*
 * Sets up the MATERIAL table definition: four columns, a primary index on Material, and a header
 * that is given both lists. The header copies their counts, so it is built after them, and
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
    public class MATERIAL
        {

        public List<stHdrOO4Ocol> MATERIAL_col { get; set; }
        public List<stHdrOO4Oindex> MATERIAL_idx { get; set; }
        public stHdrOO4Otbl MATERIAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
            {
            return MATERIAL_tab;
            }
        /// <summary>
        /// siType 96 and 1 columns take lPrec + 1 (Material: 20 → 21), and MatCostPerUnit takes 8.
        /// Each column starts two positions past the previous lEndPos (21 → 23).
        /// </summary>
        public MATERIAL()
            {
            // define column for this table
            MATERIAL_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol  {siColId = 1, szName = "Material" , siType = 96, lPrec = 20, lBegPos = 0, lEndPos = 21, lMaxLen = 21},
                new stHdrOO4Ocol  {siColId = 2, szName = "Category" , siType = 1, lPrec = 15, lBegPos = 23, lEndPos = 39, lMaxLen = 16},
                new stHdrOO4Ocol  {siColId = 3, szName = "UnitDesc" , siType = 96, lPrec = 10, lBegPos = 41, lEndPos = 52, lMaxLen = 11},
                new stHdrOO4Ocol  {siColId = 4, szName = "MatCostPerUnit" , siType = 2, lPrec = 0, lBegPos = 54, lEndPos = 62, lMaxLen = 8},
                };

            List<stHdrOO4Oindex> stIndexX = new List<stHdrOO4Oindex>();

            // lKeyLen 23 is Material's lMaxLen of 21 plus 2.
            stIndexX.Add(new stHdrOO4Oindex
                {

                szTableName = "MATERIAL",
                siIdxId = 1,
                szName = "MATERIAL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 23,
                siColIdxId = new short[] { 1 }
                }
                );




            MATERIAL_idx = stIndexX;


            // lRecSize 64 is the last lEndPos, 62, plus 2. siPrimaryIdx 0 selects
            // MATERIAL_PRIMARY, the only index.
            MATERIAL_tab = new stHdrOO4Otbl
                {
                szTableName = "MATERIAL",
                siNumCol = (short)MATERIAL_col.Count,
                lRecSize = 64,
                lBufSize = 74,
                pColumn = MATERIAL_col,
                siNumIdx = (short)MATERIAL_idx.Count,
                siPrimaryIdx = 0,
                pIndex = MATERIAL_idx

                };

            }  // MATERIAL() constructor


        }
    }
