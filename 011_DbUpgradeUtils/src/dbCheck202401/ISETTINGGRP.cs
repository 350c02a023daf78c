/*
 * Describes the expected layout of a four-column table with a single primary index, built once in
 * the constructor and returned by GetTableDefn. The column and index lists are built first because
 * the header, built last, takes both.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class ISETTINGGRP
    {

        public List<stHdrOO4Ocol> ISETTINGGRP_col { get; set; }

        public List<stHdrOO4Oindex> ISETTINGGRP_idx { get; set; }

        public stHdrOO4Otbl ISETTINGGRP_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ISETTINGGRP_tab;
        }

         public ISETTINGGRP()
        {
            this.ISETTINGGRP_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol() {
 // Slots run in order with a two-position gap: iSettingGrp 0–8, ParentId 10–18, Priority 20–28,
 // Name 30–286, and Name's lMaxLen 256 is its lPrec 255 plus 1.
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
};
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is the 8-long slot of column 1, iSettingGrp, plus 2.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ISETTINGGRP",
                siIdxId = 1,
                szName = "ISETTINGGRP_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            this.ISETTINGGRP_idx = idx;
            // lRecSize 288 is the last lEndPos, 286, plus 2, and siPrimaryIdx 0 points to the only
            // index in the list.
            this.ISETTINGGRP_tab = new stHdrOO4Otbl() {
                szTableName="ISETTINGGRP",
                siNumCol=4,
                lRecSize=288L,
                lBufSize=302L,
                pColumn= this.ISETTINGGRP_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex= this.ISETTINGGRP_idx};
        }
    }
}
