using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class DETAIL2
    {
        public List<stHdrOO4Ocol> DETAIL2_col { get; set; }
        public List<stHdrOO4Oindex> DETAIL2_idx { get; set; }
        public stHdrOO4Otbl DETAIL2_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DETAIL2_tab; }
        public DETAIL2()
        { 
            DETAIL2_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol () {
                    siColId=1,
                    szName=@"Auto",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8},
                new stHdrOO4Ocol () {
                    siColId=2,
                    szName=@"PId",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8},
                new stHdrOO4Ocol () {
                    siColId=3,
                    szName=@"Site",
                    siType=2,
                    lPrec=10,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8},
                new stHdrOO4Ocol () {
                    siColId=4,
                    szName=@"ModifiedDateTime",
                    siType=12,
                    lPrec=1,
                    lBegPos=30,
                    lEndPos=38,
                    lMaxLen=8},
                new stHdrOO4Ocol () {
                    siColId=5,
                    szName=@"COLOR",
                    siType=113,
                    lPrec=1,
                    lBegPos=40,
                    lEndPos=524,
                    lMaxLen=484},
                new stHdrOO4Ocol () {
                    siColId=6,
                    szName=@"User",
                    siType=2,
                    lPrec=10,
                    lBegPos=526,
                    lEndPos=534,
                    lMaxLen=8}};
            DETAIL2_idx = new List<stHdrOO4Oindex>() { 
                new stHdrOO4Oindex(){
                    szTableName=@"DETAIL2",
                    siIdxId=1,
                    szName=@"DETAIL2_PId",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=3,
                    lKeyLen=30,
                    siColIdxId=new short[] {2,3,4}},
                new stHdrOO4Oindex(){
                    szTableName=@"DETAIL2",
                    siIdxId=2,
                    szName=@"DETAIL2_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short[] {1}}};
            DETAIL2_tab = new stHdrOO4Otbl () {
                szTableName=@"DETAIL2",
                siNumCol=6,
                lRecSize=536,
                lBufSize=562,
                pColumn=DETAIL2_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex=DETAIL2_idx};
        }
    }
}
