/*
 * Describes table TXPNOTE: the constructor creates eight column descriptors, two index descriptors
 * and a table descriptor holding both lists, and GetTableDefn returns that table descriptor. The
 * index list puts TXPNOTE_PATIENT before the primary, so siPrimaryIdx has to follow any reordering
 * of that list.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class TXPNOTE
    {
        public List<dbCheckShared.stHdrOO4Ocol>   TXPNOTE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPNOTE_idx { get; set; }        
        public dbCheckShared.stHdrOO4Otbl         TXPNOTE_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPNOTE_tab;
        }

        public TXPNOTE()
        {
// The siType 12 Date column has lPrec 1 yet still spans 8 bytes, 30 to 38, while Text runs 49 to
// 4050 for its 4001 bytes.
TXPNOTE_col = new List<dbCheckShared.stHdrOO4Ocol>()
{
    new dbCheckShared.stHdrOO4Ocol(){ siColId=1,szName="TxPNote",  siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}
,   new dbCheckShared.stHdrOO4Ocol(){ siColId=2,szName="Patient",  siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8}
,   new dbCheckShared.stHdrOO4Ocol(){ siColId=3,szName="TxPlan",  siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8}
,   new dbCheckShared.stHdrOO4Ocol(){ siColId=4,szName="Date",  siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8}
,   new dbCheckShared.stHdrOO4Ocol(){ siColId=5,szName="Code",  siType=96, lPrec=6, lBegPos=40, lEndPos=47, lMaxLen=7}
,   new dbCheckShared.stHdrOO4Ocol(){ siColId=6,szName="Text",  siType=1, lPrec=4000, lBegPos=49, lEndPos=4050, lMaxLen=4001}
,   new dbCheckShared.stHdrOO4Ocol(){ siColId=7,szName="Deleted",  siType=2, lPrec=5, lBegPos=4052, lEndPos=4060, lMaxLen=8}
,   new dbCheckShared.stHdrOO4Ocol(){ siColId=8,szName="Audit",  siType=2, lPrec=10, lBegPos=4062, lEndPos=4070, lMaxLen=8}
};
// Both keys are single columns with lPrec 10, so each lKeyLen is 10; only the second entry is
// marked primary and unique.
TXPNOTE_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
    new dbCheckShared.stHdrOO4Oindex(){ szTableName="TXPNOTE", siIdxId= 1, szName="TXPNOTE_PATIENT",  siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new Int16[]{2}}
,   new dbCheckShared.stHdrOO4Oindex(){ szTableName="TXPNOTE", siIdxId= 2, szName="TXPNOTE_PRIMARY",  siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new Int16[]{1}}
};
// siNumCol 8 and siNumIdx 2 equal the list lengths, and lRecSize is the last lEndPos, 4070, plus
// two.
TXPNOTE_tab = new dbCheckShared.stHdrOO4Otbl(){ szTableName="TXPNOTE", siNumCol=8, lRecSize=4072, lBufSize=4106, pColumn=TXPNOTE_col, siNumIdx=2, siPrimaryIdx=1, pIndex=TXPNOTE_idx};
        }

    }
}
