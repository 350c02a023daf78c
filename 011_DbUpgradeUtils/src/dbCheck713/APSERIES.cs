/*
 * Describes the APSERIES table: five columns, a non-unique index on Patient and SeriesNumber, and
 * a unique primary index on ApSeries, packed into a header that GetTableDefn returns. Columns are
 * built before the indexes that name them by siColId, and both lists are built before the header
 * that stores them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using System.Data.OleDb;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck713
{
    public class APSERIES
    {
        //----------------------
        public List<stHdrOO4Ocol> APSERIES_col { get; set; }
        public List<stHdrOO4Oindex> APSERIES_idx { get; set; }
        public stHdrOO4Otbl APSERIES_tab { get; set; }

        //----------------------
        public stHdrOO4Otbl GetTableDefn()
        {
            return APSERIES_tab;
        }


        //----------------------
        public APSERIES()
        {
            APSERIES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Columns follow the two-position-gap layout: ApSeries 0..8, Patient 10..18,
                    // SeriesNumber 20..28, Description 30..61 with lMaxLen lPrec + 1 = 31, and
                    // BookingOrder 63..71. lRecSize 73 is 71 + 2.
                    siColId = 1,
                    szName = "ApSeries",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "SeriesNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 30,
                    lEndPos = 61,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "BookingOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                }
            };


            //----------------------
            List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();

            // This index is not unique, so it allows one patient to have several rows with the
            // same SeriesNumber. Its lKeyLen of 20 is 10 for Patient plus 10 for SeriesNumber.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APSERIES",
                siIdxId = 1,
                szName = "APSERIES_PATIENTSERIESNUMBER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId =
                            new short[]
                            {
                                2, 3
                            }
            }
            );

            // This index is listed second, so siPrimaryIdx in the header is 1, a zero-based list
            // position, even though siIdxId is 2. Its lKeyLen of 10 is ApSeries' 8 + 2.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APSERIES",
                siIdxId = 2,
                szName = "APSERIES_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId =
                            new short[]
                            {
                                1
                            }
            }
            );
            // pColumn and pIndex share these List objects, so edits to the lists show through the
            // header, but assigning new lists to the properties later does not. siNumCol 5 and
            // siNumIdx 2 must be kept equal to the list counts by hand.
            APSERIES_idx = lstIndex;



            //----------------------
            APSERIES_tab = new stHdrOO4Otbl
            {
                szTableName = "APSERIES",
                siNumCol = 5,
                lRecSize = 73,
                lBufSize = 90,
                pColumn = APSERIES_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = APSERIES_idx
            };



            return;
        }
    }
}
