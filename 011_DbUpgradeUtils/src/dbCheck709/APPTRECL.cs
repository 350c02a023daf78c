/*
 * Builds, when an instance is created, the layout of the APPTRECL table: two LONG columns, a
 * primary index over both and a secondary index on the second column. A header references both
 * lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class APPTRECL
    {
        public List<stHdrOO4Ocol> APPTRECL_col
        { get; set; }
        public List<stHdrOO4Oindex> APPTRECL_idx
        { get; set; }
        public stHdrOO4Otbl APPTRECL_tab
        { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTRECL_tab;
        }
        public APPTRECL()
        {
            APPTRECL_col = new List<stHdrOO4Ocol> {

            new stHdrOO4Ocol(){siColId = 1,szName = "Appointment",siType = ddlenmenDataTypes.LONG,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 2,szName = "PtRecall",siType = ddlenmenDataTypes.LONG,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8}
};
            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // The composite key sums (8 + 2) + (8 + 2) = 20, which equals lRecSize because it
            // spans both columns.
            idxList.Add(new stHdrOO4Oindex (){szTableName = "APPTRECL",siIdxId=1,szName = "APPTRECL_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 20,siColIdxId = new short[] { 1, 2 } });
            // A single LONG column gives lKeyLen 8 + 2 = 10.
            idxList.Add(new stHdrOO4Oindex (){szTableName = "APPTRECL",siIdxId=2,szName = "APPTRECL_PTRECALL",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 2 } });

            APPTRECL_idx = idxList;
            // lRecSize 20 is the last lEndPos 18 plus 2, and siPrimaryIdx 0 is the primary's
            // zero-based list position.
            APPTRECL_tab = new stHdrOO4Otbl(){szTableName = "APPTRECL",siNumCol = 2,lRecSize = 20,lBufSize = 26,pColumn =APPTRECL_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex=APPTRECL_idx};
        }
    }
}
