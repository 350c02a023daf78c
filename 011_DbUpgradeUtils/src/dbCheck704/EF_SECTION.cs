/*
 * Gives the EF_SECTION table layout as eleven columns and two indexes: a unique primary key on Id
 * and a non-unique key on Audit. The columns are an id, three lPrec 1000 columns and seven integer
 * fields. The constructor builds the columns, then the indexes, then a header that references both
 * lists, which GetTableDefn returns. The header must come last so that pColumn and pIndex pick up
 * the filled lists.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_SECTION
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_SECTION_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_SECTION_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_SECTION_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_SECTION_tab;
        }
        public EF_SECTION()
        {
            // The three lPrec 1000 columns take 1001 bytes each plus the 2-byte gap, so Name
            // starts at 35, RefCode at 35 + 1003 = 1038 and Description at 2041. The integer
            // columns after them step by 10 (8 bytes plus gap) from 3044 up to Audit at 3104.
            EF_SECTION_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>(){
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                   siColId = 1,szName="Id",siType=96,lPrec=32L,lBegPos=0L,lEndPos=33L,lMaxLen=33L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                   siColId = 2,szName="Name",siType=1,lPrec=1000L,lBegPos=35L,lEndPos=1036L,lMaxLen=1001L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                   siColId = 3,szName="RefCode",siType=1,lPrec=1000L,lBegPos=1038L,lEndPos=2039L,lMaxLen=1001L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                   siColId = 4,szName="Description",siType=1,lPrec=1000L,lBegPos=2041L,lEndPos=3042L,lMaxLen=1001L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                   siColId = 5,szName="SectionType",siType=2,lPrec=5L,lBegPos=3044L,lEndPos=3052L,lMaxLen=(sizeof(System.Int64)*1)},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                   siColId = 6,szName="Rows",siType=2,lPrec=5L,lBegPos=3054L,lEndPos=3062L,lMaxLen=(sizeof(System.Int64)*1)},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                   siColId = 7,szName="Columns",siType=2,lPrec=5L,lBegPos=3064L,lEndPos=3072L,lMaxLen=(sizeof(System.Int64)*1)},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                   siColId = 8,szName="IsRepeating",siType=2,lPrec=5L,lBegPos=3074L,lEndPos=3082L,lMaxLen=(sizeof(System.Int64)*1)},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                   siColId = 9,szName="AvailableForPatients",siType=2,lPrec=5L,lBegPos=3084L,lEndPos=3092L,lMaxLen=(sizeof(System.Int64)*1)},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                   siColId = 10,szName="Inactive",siType=2,lPrec=5L,lBegPos=3094L,lEndPos=3102L,lMaxLen=(sizeof(System.Int64)*1)},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                   siColId = 11,szName="Audit",siType=2,lPrec=10L,lBegPos=3104L,lEndPos=3112L,lMaxLen=(sizeof(System.Int64)*1)}};
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // AIDKEY is keyed on column 11, Audit, with key length 10, matching Audit's lPrec
            // rather than its 8-byte lMaxLen. It gets siIdxId 1 because it sorts before
            // EF_SECTION_PK by name.
            indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "EF_SECTION",
                siIdxId = 1,
                szName = "EF_SECTION_AIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 11}
            });
            // The primary key is unique on Id alone, with key length 33 + 2 = 35.
            indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "EF_SECTION",
                siIdxId = 2,
                szName = "EF_SECTION_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 1}
            });
            EF_SECTION_idx = indexes;
            // lRecSize 3114 is Audit's end of 3112 plus 2. siPrimaryIdx 1 is the zero-based slot
            // of EF_SECTION_PK, second in the list. An index added ahead of it must raise this
            // value, and any added index must raise siNumIdx, which is set by hand to match the
            // list.
            EF_SECTION_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "EF_SECTION",
                siNumCol = 11,
                lRecSize = 3114L,
                lBufSize = 3162L,
                pColumn = EF_SECTION_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_SECTION_idx
            };
        }
    }
}
