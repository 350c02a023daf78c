/*
 * Describes the APPTRECL table: two columns of the same width, a unique primary index over both,
 * and a non-unique index on PtRecall. These are collected in a header that GetTableDefn returns
 * after construction.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Data.OleDb;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck713
{
    public class APPTRECL
    {
        //----------------------
        public List<stHdrOO4Ocol> APPTRECL_col { get; set; }
        public List<stHdrOO4Oindex> APPTRECL_idx { get; set; }
        public stHdrOO4Otbl APPTRECL_tab { get; set; }

        //----------------------
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTRECL_tab;
        }


        //----------------------
        public APPTRECL()
        {
            APPTRECL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Both columns have lMaxLen 8: Appointment covers 0..8 and PtRecall 10..18.
                    // lRecSize 20 is the last end plus 2.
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
                    szName = "PtRecall",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
            };


            //----------------------
            List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();

            // lKeyLen counts lMaxLen + 2 per key column, so 10 + 10 = 20. This matches lRecSize
            // because the key covers every column.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTRECL",
                siIdxId = 1,
                szName = "APPTRECL_PRIMARY",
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

            // This is a non-unique single-column index on column 2, so several rows may share a
            // PtRecall value. Its lKeyLen of 10 is one 8 + 2 slot.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTRECL",
                siIdxId = 2,
                szName = "APPTRECL_PTRECALL",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId =
                            new short[]
                            {
                                2
                            }
            }
            );
            // The header must be built after both lists so that pColumn and pIndex get them rather
            // than null. siNumCol 2 and siNumIdx 2 are literals that must track the list counts,
            // and siPrimaryIdx 0 is the list position of the primary index.
            APPTRECL_idx = lstIndex;



            //----------------------
            APPTRECL_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTRECL",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = APPTRECL_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = APPTRECL_idx
            };



            return;
        }
    }
}
