/*
 * Holds the PITEMTMP table layout: 17 columns keyed by JobId and LineId. The column and index
 * lists are built before the table record that refers to them, and GetTableDefn hands out that
 * record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PITEMTMP
    {

        /// <summary>
        /// Column records with siColId 1 through 17, matching siNumCol.
        /// </summary>
        public List<stHdrOO4Ocol> PITEMTMP_col { get; set; }

        public List<stHdrOO4Oindex> PITEMTMP_idx { get; set; }

        public stHdrOO4Otbl PITEMTMP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PITEMTMP_tab;
        }

        public PITEMTMP()
        {

            // Text is lPrec 255 + 1 = 256 bytes (40 to 296), and ANSTEXT uses siType 112 at 484
            // bytes (318 to 802). Every later lBegPos follows from these widths, ending with
            // SubLevel at 934 and lRecSize 936.
            PITEMTMP_col = new List<stHdrOO4Ocol>( new[]{
                new stHdrOO4Ocol { siColId=1, szName="JobId", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol { siColId=2, szName="LineId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol { siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol { siColId=4, szName="Type", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8},
                new stHdrOO4Ocol { siColId=5, szName="Text", siType=1, lPrec=255, lBegPos=40, lEndPos=296, lMaxLen=256},
                new stHdrOO4Ocol { siColId=6, szName="AnsType", siType=2, lPrec=5, lBegPos=298, lEndPos=306, lMaxLen=8},
                new stHdrOO4Ocol { siColId=7, szName="AnsYes", siType=2, lPrec=5, lBegPos=308, lEndPos=316, lMaxLen=8},
                new stHdrOO4Ocol { siColId=8, szName="ANSTEXT", siType=112, lPrec=1, lBegPos=318, lEndPos=802, lMaxLen=484},
                new stHdrOO4Ocol { siColId=9, szName="AnsList", siType=96, lPrec=6, lBegPos=804, lEndPos=811, lMaxLen=7},
                new stHdrOO4Ocol { siColId=10, szName="AnsListDesc", siType=1, lPrec=50, lBegPos=813, lEndPos=864, lMaxLen=51},
                new stHdrOO4Ocol { siColId=11, szName="FormType", siType=2, lPrec=5, lBegPos=866, lEndPos=874, lMaxLen=8},
                new stHdrOO4Ocol { siColId=12, szName="PtSigDate", siType=12, lPrec=1, lBegPos=876, lEndPos=884, lMaxLen=8},
                new stHdrOO4Ocol { siColId=13, szName="PtSigId", siType=2, lPrec=10, lBegPos=886, lEndPos=894, lMaxLen=8},
                new stHdrOO4Ocol { siColId=14, szName="PItem", siType=2, lPrec=10, lBegPos=896, lEndPos=904, lMaxLen=8},
                new stHdrOO4Ocol { siColId=15, szName="PForm", siType=2, lPrec=10, lBegPos=906, lEndPos=914, lMaxLen=8},
                new stHdrOO4Ocol { siColId=16, szName="PItemImg", siType=2, lPrec=10, lBegPos=916, lEndPos=924, lMaxLen=8},
                new stHdrOO4Ocol { siColId=17, szName="SubLevel", siType=2, lPrec=5, lBegPos=926, lEndPos=934, lMaxLen=8},

            });

            // [start] PITEMTMP_idx 
            List<stHdrOO4Oindex> l_PITEMTMP_idx = new List<stHdrOO4Oindex>();
            // Composite primary key of the first two columns, JobId then LineId, each 8 + 2, so
            // lKeyLen is 20. As the only entry it is at position 0, matching siPrimaryIdx.
            l_PITEMTMP_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEMTMP",
                siIdxId = 1,
                szName = "PITEMTMP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] {
                    1,2,
                },
            });


            // Must be set before the table record is built, since that record takes PITEMTMP_idx
            // as pIndex.
            PITEMTMP_idx = l_PITEMTMP_idx;
            // [end]   PITEMTMP_idx 


            // [start] PITEMTMP_tab 
            PITEMTMP_tab = new stHdrOO4Otbl
            {
                szTableName = "PITEMTMP",
                siNumCol = 17,
                lRecSize = 936,
                lBufSize = 1018,
                pColumn = PITEMTMP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PITEMTMP_idx,
            };
            // [end]  PITEMTMP_tab 


        }
    }
}
