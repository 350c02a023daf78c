/*
 * Builds, when an instance is created, the layout of the APPTPROV table: two columns, a primary
 * index over both and a secondary index on the second column. A header references both lists and
 * is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class APPTPROV
    {
        public List<stHdrOO4Ocol> APPTPROV_col
        { get; set; }
        public List<stHdrOO4Oindex> APPTPROV_idx
        { get; set; }
        public stHdrOO4Otbl APPTPROV_tab
        { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTPROV_tab;
        }
        public APPTPROV()
        {
            APPTPROV_col = new List<stHdrOO4Ocol> {

            new stHdrOO4Ocol(){siColId = 1,szName = "Appointment",siType = ddlenmenDataTypes.LONG,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 2,szName = "Provider",siType = ddlenmenDataTypes.STRING,lPrec = 10,lBegPos = 10,lEndPos = 21,lMaxLen = 11}
};
            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // The composite key sums (8 + 2) + (11 + 2) = 23, which equals lRecSize because it
            // covers both columns.
            idxList.Add(new stHdrOO4Oindex (){szTableName = "APPTPROV",siIdxId=1,szName = "APPTPROV_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 23,siColIdxId = new short[] { 1, 2 } });
            // A single STRING column with lMaxLen 11 gives lKeyLen 11 + 2 = 13.
            idxList.Add(new stHdrOO4Oindex (){szTableName = "APPTPROV",siIdxId=2,szName = "APPTPROV_PROVIDER",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 13,siColIdxId = new short[] { 2 } });

            APPTPROV_idx = idxList;
            // siPrimaryIdx is 0 because the primary is listed first; swapping the two Add calls
            // would require changing it to 1.
            APPTPROV_tab = new stHdrOO4Otbl(){szTableName = "APPTPROV",siNumCol = 2,lRecSize = 23,lBufSize = 26,pColumn =APPTPROV_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex=APPTPROV_idx};
        }
    }
}
