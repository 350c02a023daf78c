/*
 * Describes the APSERIT table: six columns ending in a long Note, one unique primary index over
 * ApSeries and Appointment, and a header that GetTableDefn returns once the constructor has filled
 * both lists.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Data.OleDb;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck713
{
    public class APSERIT
    {
        //----------------------
        public List<stHdrOO4Ocol> APSERIT_col { get; set; }
        public List<stHdrOO4Oindex> APSERIT_idx { get; set; }
        public stHdrOO4Otbl APSERIT_tab { get; set; }

        //----------------------
        public stHdrOO4Otbl GetTableDefn()
        {
            return APSERIT_tab;
        }


        //----------------------
        public APSERIT()
        {
            APSERIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The first five columns take lMaxLen 8 each, at 0..8, 10..18, 20..28, 30..38
                    // and 40..48. Note starts at 50 and its lMaxLen is lPrec + 1 = 4001, so it
                    // ends at 4051 and lRecSize is 4053, most of which is Note.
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
                    szName = "Appointment",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Interval",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "IntervalType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 50,
                    lEndPos = 4051,
                    lMaxLen = 4001
                }
            };


            //----------------------
            List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();

            // The primary key pairs ApSeries with Appointment, so one appointment can appear in
            // several series but only once per series. lKeyLen 20 is two 8 + 2 slots.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APSERIT",
                siIdxId = 1,
                szName = "APSERIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId =
                            new short[]
                            {
                                1, 2
                            }
            }
            );
            // The header is built after the lists so that it receives them rather than null.
            // siNumCol 6 and siNumIdx 1 are literals matching the counts, siPrimaryIdx 0 is the
            // one index's list position, and lBufSize 4078 is written in rather than derived.
            APSERIT_idx = lstIndex;



            //----------------------
            APSERIT_tab = new stHdrOO4Otbl
            {
                szTableName = "APSERIT",
                siNumCol = 6,
                lRecSize = 4053,
                lBufSize = 4078,
                pColumn = APSERIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = APSERIT_idx
            };



            return;
        }
    }
}
