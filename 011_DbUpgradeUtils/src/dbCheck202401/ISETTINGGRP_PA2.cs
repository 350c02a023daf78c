/*
 * Describes a seven-column table layout whose first four columns match ISETTINGGRP in name, type
 * and position, followed by three more. As in the other table classes, the constructor builds the
 * columns, then the one primary index, then the header that takes both. GetTableDefn returns that
 * header.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class ISETTINGGRP_PA2
    {

        public List<stHdrOO4Ocol> ISETTINGGRP_PA2_col { get; set; }

        public List<stHdrOO4Oindex> ISETTINGGRP_PA2_idx { get; set; }

        public stHdrOO4Otbl ISETTINGGRP_PA2_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ISETTINGGRP_PA2_tab;
        }

         public ISETTINGGRP_PA2()
        {
            this.ISETTINGGRP_PA2_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol() {
 // SettingGroupType begins at 288, which is ISETTINGGRP's lRecSize, so the added columns sit
 // directly after the shared ones. PageId has lPrec 10 yet keeps the same 8-long slot as the lPrec
 // 5 columns.
 siColId=1,
 szName="iSettingGrp",
 siType=2,
 lPrec=5L,
 lBegPos=0L,
 lEndPos=8L,
 lMaxLen=8L},
new stHdrOO4Ocol() {
 siColId=2,
 szName="ParentId",
 siType=2,
 lPrec=5L,
 lBegPos=10L,
 lEndPos=18L,
 lMaxLen=8L},
new stHdrOO4Ocol() {
 siColId=3,
 szName="Priority",
 siType=2,
 lPrec=5L,
 lBegPos=20L,
 lEndPos=28L,
 lMaxLen=8L},
new stHdrOO4Ocol() {
 siColId=4,
 szName="Name",
 siType=1,
 lPrec=255L,
 lBegPos=30L,
 lEndPos=286L,
 lMaxLen=256L},
new stHdrOO4Ocol() {
 siColId=5,
 szName="SettingGroupType",
 siType=2,
 lPrec=5L,
 lBegPos=288L,
 lEndPos=296L,
 lMaxLen=8L},
new stHdrOO4Ocol() {
 siColId=6,
 szName="PageId",
 siType=2,
 lPrec=10L,
 lBegPos=298L,
 lEndPos=306L,
 lMaxLen=8L},
new stHdrOO4Ocol() {
 siColId=7,
 szName="ShowPageSettings",
 siType=2,
 lPrec=5L,
 lBegPos=308L,
 lEndPos=316L,
 lMaxLen=8L},
};
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // The only index keys on column 1, iSettingGrp, and its lKeyLen 10 is that 8-long slot
            // plus 2.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ISETTINGGRP_PA2",
                siIdxId = 1,
                szName = "ISETTINGGRP_PA2_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            this.ISETTINGGRP_PA2_idx = idx;
            // lRecSize 318 is ShowPageSettings' lEndPos, 316, plus 2, and siPrimaryIdx 0 selects
            // the single index.
            this.ISETTINGGRP_PA2_tab = new stHdrOO4Otbl() {
                szTableName="ISETTINGGRP_PA2",
                siNumCol=7,
                lRecSize=318L,
                lBufSize=346L,
                pColumn= this.ISETTINGGRP_PA2_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex= this.ISETTINGGRP_PA2_idx};
        }
    }
}
