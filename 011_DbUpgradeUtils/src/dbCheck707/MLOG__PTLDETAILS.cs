/*
 * Describes the table named MLOG$_PTLDETAILS; the dollar sign becomes an underscore in the class
 * and property names because C# identifiers cannot contain it. The constructor sets up seven
 * columns, one index and a header, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class MLOG__PTLDETAILS
    {
        public List<stHdrOO4Ocol> MLOG__PTLDETAILS_col { get; set; }
        public List<stHdrOO4Oindex> MLOG__PTLDETAILS_idx { get; set; }
        public stHdrOO4Otbl MLOG__PTLDETAILS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MLOG__PTLDETAILS_tab;
        }
        public MLOG__PTLDETAILS()
        {
            // CHANGE_VECTOR$$ spans 286 to 542 for an lMaxLen of 256. XID$$ keeps an 8-byte slot
            // although its lPrec is 0.
            MLOG__PTLDETAILS_col = new List<stHdrOO4Ocol>
            {
                   new stHdrOO4Ocol() {siColId=1,szName="PtLetter",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
                  ,new stHdrOO4Ocol() {siColId=2,szName="M_ROW$$",siType=1,lPrec=255,lBegPos=10,lEndPos=266,lMaxLen=256}
                  ,new stHdrOO4Ocol() {siColId=3,szName="SNAPTIME$$",siType=12,lPrec=1,lBegPos=268,lEndPos=276,lMaxLen=8}
                  ,new stHdrOO4Ocol() {siColId=4,szName="DMLTYPE$$",siType=1,lPrec=1,lBegPos=278,lEndPos=280,lMaxLen=2}
                  ,new stHdrOO4Ocol() {siColId=5,szName="OLD_NEW$$",siType=1,lPrec=1,lBegPos=282,lEndPos=284,lMaxLen=2}
                  ,new stHdrOO4Ocol() {siColId=6,szName="CHANGE_VECTOR$$",siType=0,lPrec=255,lBegPos=286,lEndPos=542,lMaxLen=256}
                  ,new stHdrOO4Ocol() {siColId=7,szName="XID$$",siType=2,lPrec=0,lBegPos=544,lEndPos=552,lMaxLen=8}
            };
        
             List<stHdrOO4Oindex> tmpIdx = new List<stHdrOO4Oindex>(); 
                    // The single index keys on column 7, XID$$, with lKeyLen 10 (8+2), and is
                    // neither primary nor unique. szTableName keeps the dollar sign.
                    tmpIdx.Add(new stHdrOO4Oindex() {szTableName="MLOG$_PTLDETAILS",siIdxId=1,szName="I_MLOG$_PTLDETAILS",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{7}});MLOG__PTLDETAILS_idx = tmpIdx;
                    // No index entry sets siPrimary, and siPrimaryIdx is 0. lRecSize 554 is
                    // XID$$'s lEndPos of 552 plus two.
                    MLOG__PTLDETAILS_tab = new stHdrOO4Otbl() {szTableName="MLOG$_PTLDETAILS",siNumCol=7,lRecSize=554,lBufSize=570,pColumn=MLOG__PTLDETAILS_col,siNumIdx=1,siPrimaryIdx=0,pIndex=MLOG__PTLDETAILS_idx};

        }
    }
}		
