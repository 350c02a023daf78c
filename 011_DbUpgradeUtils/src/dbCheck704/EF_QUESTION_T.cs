/*
 * Describes the EF_QUESTION_T table as seven column layouts, three indexes and a header. The
 * constructor fills all three, and GetTableDefn returns the header. The primary key spans two
 * columns and one index has no key columns at all.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_QUESTION_T
    {
        public List<stHdrOO4Ocol> EF_QUESTION_T_col { get; set; }
        public List<stHdrOO4Oindex> EF_QUESTION_T_idx { get; set; }
       public stHdrOO4Otbl EF_QUESTION_T_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_QUESTION_T_tab;
        }
        public EF_QUESTION_T()
        {
            // For siType 1 and 96 columns lMaxLen is lPrec plus 1 (255 to 256, 1000 to 1001).
            // INSTRUCTIONS differs, with lPrec 1 but lMaxLen 484, so it ends at 2299 + 484 = 2783
            // and Deleted starts two bytes later at 2785.
            EF_QUESTION_T_col = new List<stHdrOO4Ocol>(){
                new stHdrOO4Ocol() {
                   siColId = 1,szName="Id",siType=96,lPrec=32L,lBegPos=0L,lEndPos=33L,lMaxLen=33L},
                new stHdrOO4Ocol() {
                   siColId = 2,szName="LanguageCode",siType=1,lPrec=255L,lBegPos=35L,lEndPos=291L,lMaxLen=256L},
                new stHdrOO4Ocol() {
                   siColId = 3,szName="Text",siType=1,lPrec=1000L,lBegPos=293L,lEndPos=1294L,lMaxLen=1001L},
                new stHdrOO4Ocol() {
                   siColId = 4,szName="PatientText",siType=1,lPrec=1000L,lBegPos=1296L,lEndPos=2297L,lMaxLen=1001L},
                new stHdrOO4Ocol() {
                   siColId = 5,szName="INSTRUCTIONS",siType=112,lPrec=1L,lBegPos=2299L,lEndPos=2783L,lMaxLen=484L},
                new stHdrOO4Ocol() {
                   siColId = 6,szName="Deleted",siType=2,lPrec=5L,lBegPos=2785L,lEndPos=2793L,lMaxLen=(sizeof(System.Int64)*1)},
                new stHdrOO4Ocol() {
                   siColId = 7,szName="Audit",siType=2,lPrec=10L,lBegPos=2795L,lEndPos=2803L,lMaxLen=(sizeof(System.Int64)*1)}};
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // This primary key covers Id then LanguageCode, so lKeyLen 293 = (33 + 2) + (256 + 2),
            // which is also the lBegPos of column 3.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_QUESTION_T",
                siIdxId = 1,
                szName = "EF_QUESTION_T_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 293,
                siColIdxId = new short[] { 1, 2}
            });
            // Despite the name, this index is keyed on column 7, Audit, with the same key length
            // of 10 used for Audit keys elsewhere.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_QUESTION_T",
                siIdxId = 2,
                szName = "EF_QUESTION_T_QTIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 7}
            });
            // This unique index lists no key columns, so siFldsInKey and lKeyLen are both zero to
            // match the empty array.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_QUESTION_T",
                siIdxId = 3,
                szName = "SYS_IL0000035116C00005$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0L,
                siColIdxId = new short[]{}
            });
            EF_QUESTION_T_idx = indexes;
            // siPrimaryIdx is 0 because the PK was the first index added. lRecSize 2805 is Audit's
            // end of 2803 plus 2. siNumCol and siNumIdx are set by hand and must match the counts
            // of the two lists.
            EF_QUESTION_T_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_QUESTION_T",
                siNumCol = 7,
                lRecSize = 2805,
                lBufSize = 2826L,
                pColumn = EF_QUESTION_T_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = EF_QUESTION_T_idx
            };
        }
    }
}
