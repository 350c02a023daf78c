/*
 * Builds, in the constructor, a fixed description of the EPBATCH table: 14 column descriptors, two
 * index descriptors, and a table descriptor pointing at both lists, which GetTableDefn returns. It
 * uses the same layout as EOBTSET, with each column starting two bytes past the previous lEndPos.
 * Here lRecSize 1358 is the last lEndPos of 1356 plus 2.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class EPBATCH
    {
        public List<stHdrOO4Ocol> EPBATCH_col { get; set; }
        public List<stHdrOO4Oindex> EPBATCH_idx { get; set; }
        public stHdrOO4Otbl EPBATCH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
    {
           return EPBATCH_tab;
    }
    /// <summary>
    /// The table descriptor is built after both lists so that pColumn and pIndex receive the lists
    /// rather than null.
    /// </summary>
    public EPBATCH()
    {
    EPBATCH_col = new List<stHdrOO4Ocol> {new stHdrOO4Ocol(){
                            // MT940CONTENT, of siType 112, takes 484 bytes from 585 to 1069 with
                            // lPrec 1. Its width does not follow from lPrec the way it does for
                            // the type 1 and type 96 columns, such as TransRefNo (lPrec 255,
                            // lMaxLen 256).
                            siColId = 1, szName = "EPBatch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                        new stHdrOO4Ocol(){
                            siColId = 2, szName = "TransRefNo", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
                        new stHdrOO4Ocol(){
                            siColId = 3, szName = "Bank", siType = 96, lPrec = 6, lBegPos = 268, lEndPos = 275, lMaxLen = 7},
                        new stHdrOO4Ocol(){
                            siColId = 4, szName = "AcctId", siType = 1, lPrec = 255, lBegPos = 277, lEndPos = 533, lMaxLen = 256},
                        new stHdrOO4Ocol(){
                            siColId = 5, szName = "OpenDate", siType = 12, lPrec = 1, lBegPos = 535, lEndPos = 543, lMaxLen = 8},
                        new stHdrOO4Ocol(){
                            siColId = 6, szName = "OpenBalance", siType = 2, lPrec = 0, lBegPos = 545, lEndPos = 553, lMaxLen = 8},
                        new stHdrOO4Ocol(){
                            siColId = 7, szName = "CloseAvailBalance", siType = 2, lPrec = 0, lBegPos = 555, lEndPos = 563, lMaxLen = 8},
                        new stHdrOO4Ocol(){
                            siColId = 8, szName = "PatientPaidTotal", siType = 2, lPrec = 0, lBegPos = 565, lEndPos = 573, lMaxLen = 8},
                        new stHdrOO4Ocol(){
                            siColId = 9, szName = "Status", siType = 2, lPrec = 5, lBegPos = 575, lEndPos = 583, lMaxLen = 8},
                        new stHdrOO4Ocol(){
                            siColId = 10, szName = "MT940CONTENT", siType = 112, lPrec = 1, lBegPos = 585, lEndPos = 1069, lMaxLen = 484},
                        new stHdrOO4Ocol(){
                            siColId = 11, szName = "PmtFileName", siType = 1, lPrec = 255, lBegPos = 1071, lEndPos = 1327, lMaxLen = 256},
                        new stHdrOO4Ocol(){
                            siColId = 12, szName = "LoadAudit", siType = 2, lPrec = 10, lBegPos = 1329, lEndPos = 1337, lMaxLen = 8},
                        new stHdrOO4Ocol(){
                            siColId = 13, szName = "ProcessAudit", siType = 2, lPrec = 10, lBegPos = 1339, lEndPos = 1347, lMaxLen = 8},
                        new stHdrOO4Ocol(){
                            siColId = 14, szName = "LBPayer", siType = 96, lPrec = 6, lBegPos = 1349, lEndPos = 1356, lMaxLen = 7}};
                        EPBATCH_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex(){ 
                        // The second index has siFldsInKey 0, lKeyLen 0 and an empty siColIdxId,
                        // so it lists no key columns even though it is flagged unique. These three
                        // zero-sized fields agree with one another, and its name is used as
                        // written.
                        szTableName="EPBATCH", siIdxId=1, szName="EPBATCH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, 
                        siColIdxId=new short[] {1}},
        new stHdrOO4Oindex(){ 
                        szTableName="EPBATCH", siIdxId=2, szName="SYS_IL0000035157C00010$$", siPrimary=0, siUnique=1, siFldsInKey=0, lKeyLen=0, 
                        siColIdxId=new short[] {}}};
        // siPrimaryIdx 0 again matches the list position of EPBATCH_PRIMARY. siNumCol 14 and
        // siNumIdx 2 are literals that must track the sizes of the two lists.
        EPBATCH_tab = new stHdrOO4Otbl(){ 
                    szTableName="EPBATCH",
                    siNumCol=14,
                    lRecSize=1358,
                    lBufSize=1414,
                    pColumn=EPBATCH_col,
                    siNumIdx=2,
                    siPrimaryIdx=0,
                    pIndex=EPBATCH_idx
                };

    }
    }
}
