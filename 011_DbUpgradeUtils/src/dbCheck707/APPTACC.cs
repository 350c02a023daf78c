/*
 * Builds the fixed description of the APPTACC table in its constructor: five column entries, two
 * index entries and a table entry given both lists, which GetTableDefn returns. Positions follow
 * the same pattern as the other tables: each column spans lMaxLen from lBegPos, and the next
 * starts two positions after lEndPos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class APPTACC
    {
        #region OODefn
        public List<stHdrOO4Ocol> APPTACC_col { get; set; }
        public List<stHdrOO4Oindex> APPTACC_idx { get; set; }
        public stHdrOO4Otbl APPTACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()

        {
            return (APPTACC_tab);
        }
        public APPTACC()
        {
            APPTACC_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol{siColId= 1 ,szName="ApptCode", siType=96, lPrec=15, lBegPos=0, lEndPos=16,lMaxLen=16},
                new stHdrOO4Ocol{siColId= 2 ,szName="ProdType", siType=96, lPrec=1, lBegPos=18, lEndPos=20,lMaxLen=2},
                new stHdrOO4Ocol{siColId= 3 ,szName="Access", siType=2, lPrec=5, lBegPos=22, lEndPos=30,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 4 ,szName="Type", siType=2, lPrec=5, lBegPos=32, lEndPos=40,lMaxLen=8},
                new stHdrOO4Ocol{siColId= 5 ,szName="Provider", siType=96, lPrec=10, lBegPos=42, lEndPos=53,lMaxLen=11}
            };
            List<stHdrOO4Oindex> APPTACC_tempIdx = new List<stHdrOO4Oindex>();
            // Primary key over ApptCode, ProdType, Type and Provider: 16, 2, 8 and 11, each plus
            // 2, gives lKeyLen 45. Access, siColId 3, is the only column outside it.
            APPTACC_tempIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTACC",
                siIdxId = 1,
                szName = "APPTACC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 45,
                siColIdxId = new short[] { 1, 2, 4, 5 },
            });
            // Drops ApptCode from the primary key's columns: 4 + 10 + 13 = 27.
            APPTACC_tempIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTACC",
                siIdxId = 2,
                szName = "APPTACC_PROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 27,
                siColIdxId = new short[] { 2, 4, 5 },
            });
            APPTACC_idx = APPTACC_tempIdx;

            // siPrimaryIdx is 0 because the primary entry is first in the index list; lRecSize 55
            // is the last lEndPos, 53, plus 2.
            APPTACC_tab = new stHdrOO4Otbl {
                szTableName = "APPTACC",
                siNumCol = 5,
                lRecSize = 55,
                lBufSize = 66,
                pColumn = APPTACC_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = APPTACC_idx
            };

        }
        #endregion
    }
}
