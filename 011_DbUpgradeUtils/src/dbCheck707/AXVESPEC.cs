/*
 * Describes the AXVESPEC table in the same literal form: two columns, a primary index on Code, and
 * a descriptor returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class AXVESPEC
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> AXVESPEC_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> AXVESPEC_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl AXVESPEC_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return AXVESPEC_tab;
        }

        public AXVESPEC()
        {
            // Description starts at Code's lEndPos 11 plus 2, which is 13. It spans lMaxLen 151
            // (lPrec 150 plus 1) and ends at 164.
            AXVESPEC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=1,szName="Code",siType=96,lPrec=10,lBegPos=0,lEndPos=11,lMaxLen=11}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=2,szName="Description",siType=1,lPrec=150,lBegPos=13,lEndPos=164,lMaxLen=151}
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> _Temp_Index = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 13 is Code's lMaxLen 11 plus 2.
            _Temp_Index.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="AXVESPEC",siIdxId=1,szName="AXVESPEC_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=13,siColIdxId=new short[] {1}});
;
            AXVESPEC_idx = _Temp_Index;
            
            // lRecSize 166 is the last lEndPos 164 plus 2. siNumCol 2 and siNumIdx 1 match the
            // lengths of the two lists.
            AXVESPEC_tab = new  DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="AXVESPEC",siNumCol=2,lRecSize=166,lBufSize=170,pColumn=AXVESPEC_col,siNumIdx=1,siPrimaryIdx=0,pIndex=AXVESPEC_idx}
;
        }

    }
}
