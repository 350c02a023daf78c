/*
 * Builds the in-memory layout of the PITEMCOL table: ten column entries with byte ranges, a unique
 * single-column primary index and one five-column non-unique index. The constructor assembles
 * these, and GetTableDefn returns the resulting header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PITEMCOL
    {
        public List<stHdrOO4Ocol> PITEMCOL_col { get; set; }
        public List<stHdrOO4Oindex> PITEMCOL_idx { get; set; }
        public stHdrOO4Otbl PITEMCOL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PITEMCOL_tab; }

        public PITEMCOL()
        {
            // Positions follow the rule that lEndPos equals lBegPos plus lMaxLen, with the next
            // column starting two bytes later. For example, FormCode spans 20 to 20+7=27, and
            // Patient starts at 29.
            PITEMCOL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1,szName="PItemCol",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol {siColId=2,szName="FItemCol",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol {siColId=3,szName="FormCode",siType=96,lPrec=6,lBegPos=20,lEndPos=27,lMaxLen=7},
                new stHdrOO4Ocol {siColId=4,szName="Patient",siType=2,lPrec=10,lBegPos=29,lEndPos=37,lMaxLen=8},
                new stHdrOO4Ocol {siColId=5,szName="PForm",siType=2,lPrec=10,lBegPos=39,lEndPos=47,lMaxLen=8},
                new stHdrOO4Ocol {siColId=6,szName="VariableColumn",siType=2,lPrec=5,lBegPos=49,lEndPos=57,lMaxLen=8},
                new stHdrOO4Ocol {siColId=7,szName="EntryDateTime",siType=12,lPrec=1,lBegPos=59,lEndPos=67,lMaxLen=8},
                new stHdrOO4Ocol {siColId=8,szName="Deleted",siType=2,lPrec=5,lBegPos=69,lEndPos=77,lMaxLen=8},
                new stHdrOO4Ocol {siColId=9,szName="DeletionDateTime",siType=12,lPrec=1,lBegPos=79,lEndPos=87,lMaxLen=8},
                new stHdrOO4Ocol {siColId=10,szName="OrgPItemCol",siType=2,lPrec=10,lBegPos=89,lEndPos=97,lMaxLen=8},
            };

            var idxs = new List<stHdrOO4Oindex>();
            // Because the primary index is added first, its zero-based position is 0, matching
            // siPrimaryIdx below.
            idxs.Add(new stHdrOO4Oindex { szTableName="PITEMCOL", siIdxId=1, szName="PITEMCOL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1 } });
            // The key runs FItemCol, FormCode, Patient, PForm, Deleted, giving a length of
            // 10+9+10+10+10=49.
            idxs.Add(new stHdrOO4Oindex { szTableName="PITEMCOL", siIdxId=2, szName="PITEMCOL_ROWKEY", siPrimary=0, siUnique=0, siFldsInKey=5, lKeyLen=49, siColIdxId = new short[] { 2, 3, 4, 5, 8 } });
            PITEMCOL_idx = idxs;

            // lRecSize is the last lEndPos plus two: 97+2=99. The counts 10 and 2 must match the
            // lists.
            PITEMCOL_tab = new stHdrOO4Otbl { szTableName="PITEMCOL", siNumCol=10, lRecSize=99, lBufSize=146, pColumn=PITEMCOL_col, siNumIdx=2, siPrimaryIdx=0, pIndex=PITEMCOL_idx };
        }
    }
}
