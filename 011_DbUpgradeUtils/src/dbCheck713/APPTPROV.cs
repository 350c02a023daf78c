/*
 * Describes the APPTPROV table: two columns, a unique primary index on both, and a non-unique
 * index on Provider alone. These are gathered into a table header that GetTableDefn hands back
 * once the constructor has run.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Data.OleDb;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck713
{
    public class APPTPROV
    {
        //----------------------
        public List<stHdrOO4Ocol> APPTPROV_col { get; set; }
        public List<stHdrOO4Oindex> APPTPROV_idx { get; set; }
        public stHdrOO4Otbl APPTPROV_tab { get; set; }

        //----------------------
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTPROV_tab;
        }


        //----------------------
        public APPTPROV()
        {
            APPTPROV_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Appointment spans 0..8 with lMaxLen 8. Provider starts two positions later
                    // at 10 and ends at 10 + 11 = 21. Provider's lMaxLen is lPrec + 1, and
                    // lRecSize 23 is the last end plus 2.
                    siColId = 1,
                    szName = "Appointment",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 21,
                    lMaxLen = 11
                }
            };


            //----------------------
            List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();

            // lKeyLen is the key columns' lMaxLen + 2 summed: Appointment's 10 plus Provider's 13
            // gives 23.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTPROV",
                siIdxId = 1,
                szName = "APPTPROV_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 23,
                siColIdxId =
                            new short[]
                            {
                                1, 2
                            }
            }
            );

            // The single-column Provider index has lKeyLen 13, the same 11 + 2 slot that Provider
            // takes in the primary key.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTPROV",
                siIdxId = 2,
                szName = "APPTPROV_PROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId =
                            new short[]
                            {
                                2
                            }
            }
            );
            // siPrimaryIdx is a zero-based position in this list, so 0 points at APPTPROV_PRIMARY
            // even though its siIdxId is 1. Reordering the Add calls means updating siPrimaryIdx,
            // and adding or removing one means updating siNumIdx.
            APPTPROV_idx = lstIndex;



            //----------------------
            APPTPROV_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTPROV",
                siNumCol = 2,
                lRecSize = 23,
                lBufSize = 26,
                pColumn = APPTPROV_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = APPTPROV_idx
            };



            return;
        }
    }
}
