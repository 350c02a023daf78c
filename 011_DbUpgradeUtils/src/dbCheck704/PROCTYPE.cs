/*
 * Lays out PROCTYPE in code as three siType 96 columns with a unique primary index over Procedure
 * and Service. The constructor builds all of it, and GetTableDefn returns the result.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PROCTYPE
    {
        public List<stHdrOO4Ocol> PROCTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PROCTYPE_idx { get; set; }
        public stHdrOO4Otbl PROCTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTYPE_tab;
        }
        public PROCTYPE()
        {
            // Every column here is siType 96, so each lMaxLen is lPrec plus one. For example,
            // ServiceType has lPrec 2 and lMaxLen 3, which is 22 minus 19.
            PROCTYPE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="Procedure",siType=96,lPrec=7,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="Service",siType=96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=3,szName="ServiceType",siType=96,lPrec=2,lBegPos=19,lEndPos=22,lMaxLen=3},
            };
            List<stHdrOO4Oindex> oIdx1 = new List<stHdrOO4Oindex>();
            // lKeyLen 19 is a literal. Nothing here recalculates it if the columns named in
            // siColIdxId change.
            oIdx1.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCTYPE",
                siIdxId = 1,
                szName = "PROCTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 2 }
            }
                );
            PROCTYPE_idx = oIdx1;
            // lRecSize 24 is the last lEndPos, 22, plus 2. lBufSize 30 is a separate literal and
            // is not worked out from the columns.
            PROCTYPE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCTYPE",
                siNumCol = 3,
                lRecSize = 24,
                lBufSize = 30,
                pColumn = PROCTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCTYPE_idx
            };
        }
    }
}
