/*
 * Describes the APPTINIT table in memory: five column records, one unique primary index over the
 * first two columns, and a table header that holds both lists. The constructor fills everything in
 * that order, so GetTableDefn returns a complete header as soon as the object exists.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using System.Data.OleDb;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck713
{
    public class APPTINIT
    {
        //----------------------
        public List<stHdrOO4Ocol> APPTINIT_col { get; set; }
        public List<stHdrOO4Oindex> APPTINIT_idx { get; set; }
        public stHdrOO4Otbl APPTINIT_tab { get; set; }

        //----------------------
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTINIT_tab;
        }


        //----------------------
        public APPTINIT()
        {
            APPTINIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column starts two positions past the previous one's end and ends at
                    // lBegPos + lMaxLen: ApptInd 0..7, Value 9..17, Description 19..70, Symbol
                    // 72..74 and Inverted 76..84, so lRecSize is 84 + 2 = 86. The siType 96 and 1
                    // columns take lPrec + 1 (6 → 7, 50 → 51, 1 → 2), and the siType 2 columns
                    // take 8.
                    siColId = 1,
                    szName = "ApptInd",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Value",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 19,
                    lEndPos = 70,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Symbol",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 72,
                    lEndPos = 74,
                    lMaxLen = 2
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Inverted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 76,
                    lEndPos = 84,
                    lMaxLen = 8
                }
            };


            //----------------------
            List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();

            // lKeyLen adds lMaxLen + 2 for each key column, so ApptInd's 9 plus Value's 10 gives
            // 19. siColIdxId holds siColId values, not list positions.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTINIT",
                siIdxId = 1,
                szName = "APPTINIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId =
                            new short[]
                            {
                                1, 2
                            }
            }
            );
            // The header below is built after both lists so that pColumn and pIndex receive these
            // lists rather than null. They share the same List objects, so later edits to the
            // lists show in the header, but assigning a new list to a property does not. siNumCol
            // and siNumIdx are literals and must match the list counts.
            APPTINIT_idx = lstIndex;



            //----------------------
            APPTINIT_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTINIT",
                siNumCol = 5,
                lRecSize = 86,
                lBufSize = 98,
                pColumn = APPTINIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = APPTINIT_idx
            };



            return;
        }
    }
}
