/*
 * Builds the description of table PTSUMMH. It has the columns of PTSUMM plus an extra leading
 * PtSummH column, so every later column sits 10 positions further on. The constructor fills the
 * column list, then the two indexes, then a header referencing both lists. GetTableDefn returns
 * that header.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTSUMMH
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTSUMMH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTSUMMH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTSUMMH_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTSUMMH_tab;
        }

        public PTSUMMH()
        {
            // Prepending PtSummH moves Patient from 0 to 10 and OverrideAudit from 4164 to 4174.
            // OverrideAudit's end at 4182 plus 2 gives lRecSize 4184. For the siType 1 and 96
            // columns, lMaxLen is lPrec plus 1: 30 becomes 31, 6 becomes 7 and 4000 becomes 4001.
            PTSUMMH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1, szName = "PtSummH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3, szName = "SummCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4, szName = "Value1", siType = 1, lPrec = 30, lBegPos = 29, lEndPos = 60, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 5, szName = "Value2", siType = 1, lPrec = 30, lBegPos = 62, lEndPos = 93, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 7, szName = "Value1Override", siType = 1, lPrec = 30, lBegPos = 105, lEndPos = 136, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 8, szName = "Value2Override", siType = 1, lPrec = 30, lBegPos = 138, lEndPos = 169, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 9, szName = "OverrideNote", siType = 1, lPrec = 4000, lBegPos = 171, lEndPos = 4172, lMaxLen = 4001 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 10, szName = "OverrideAudit", siType = 2, lPrec = 10, lBegPos = 4174, lEndPos = 4182, lMaxLen = 8 }

            };



            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> LOCAL_PTSUMMH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();


            // siColIdxId holds siColId values, so 2 selects Patient here, not the first column.
            // The primary key below is column 1 alone, unlike PTSUMM's primary key over Patient
            // plus SummCode.
            LOCAL_PTSUMMH_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTSUMMH", siIdxId = 1, szName = "PTSUMMH_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 2 } });

            LOCAL_PTSUMMH_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTSUMMH", siIdxId = 2, szName = "PTSUMMH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });

            PTSUMMH_idx = LOCAL_PTSUMMH_idx;

            // siNumCol and siNumIdx repeat the sizes of the two lists, 10 and 2, and must be
            // changed along with them. lBufSize is given outright rather than computed from the
            // columns.
            PTSUMMH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTSUMMH",
                siNumCol = 10,
                lRecSize = 4184,
                lBufSize = 4210,
                pColumn = PTSUMMH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSUMMH_idx
            };
        }
    }
}
