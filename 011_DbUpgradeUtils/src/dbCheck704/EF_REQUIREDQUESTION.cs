/*
 * Supplies the EF_REQUIREDQUESTION table definition: eight columns and eight single-column
 * indexes, one per column, with Id as the unique primary key. Seven of the columns are siType 96
 * with lPrec 32, and one is the integer Audit. The constructor fills the column list, then the
 * index list, then a header pointing at both, and GetTableDefn returns that header. Shared types
 * are named with their namespace prefix instead of a using directive.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_REQUIREDQUESTION
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_REQUIREDQUESTION_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_REQUIREDQUESTION_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_REQUIREDQUESTION_tab { get; set; }
        /// <summary>
        /// Returns the header object whose pColumn and pIndex were bound to the two lists at
        /// construction.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_REQUIREDQUESTION_tab;
        }
        public EF_REQUIREDQUESTION()
        {
            // The shorter dbCheckShared prefix resolves because this code sits inside the
            // DbUpgradeUtils namespace. Each id column fills a 33-byte slot plus the 2-byte gap,
            // so starts step by 35: 0, 35, 70, 105, 140, 175. Audit breaks the step with 8 bytes
            // at 210, and StatusId resumes at 220.
            EF_REQUIREDQUESTION_col = new List<dbCheckShared.stHdrOO4Ocol>(){
                new dbCheckShared.stHdrOO4Ocol() {
                   siColId = 1,szName="Id",siType=96,lPrec=32L,lBegPos=0L,lEndPos=33L,lMaxLen=33L},
                new dbCheckShared.stHdrOO4Ocol() {
                   siColId = 2,szName="FormId",siType=96,lPrec=32L,lBegPos=35L,lEndPos=68L,lMaxLen=33L},
                new dbCheckShared.stHdrOO4Ocol() {
                   siColId = 3,szName="FormPageId",siType=96,lPrec=32L,lBegPos=70L,lEndPos=103L,lMaxLen=33L},
                new dbCheckShared.stHdrOO4Ocol() {
                   siColId = 4,szName="PageSectionId",siType=96,lPrec=32L,lBegPos=105L,lEndPos=138L,lMaxLen=33L},
                new dbCheckShared.stHdrOO4Ocol() {
                   siColId = 5,szName="SectionQuestionId",siType=96,lPrec=32L,lBegPos=140L,lEndPos=173L,lMaxLen=33L},
                new dbCheckShared.stHdrOO4Ocol() {
                   siColId = 6,szName="SmartSubQuestionId",siType=96,lPrec=32L,lBegPos=175L,lEndPos=208L,lMaxLen=33L},
                new dbCheckShared.stHdrOO4Ocol() {
                   siColId = 7,szName="Audit",siType=2,lPrec=10L,lBegPos=210L,lEndPos=218L,lMaxLen=(sizeof(System.Int64)*1)},
                new dbCheckShared.stHdrOO4Ocol() {
                   siColId = 8,szName="StatusId",siType=96,lPrec=32L,lBegPos=220L,lEndPos=253L,lMaxLen=33L}};
            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();
            // Every index here has exactly one key column, named by siColId in siColIdxId. The
            // Audit key {7} has length 10 (Audit's lPrec), while each id key is 33 + 2 = 35.
            indexes.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 1,
                szName = "EF_REQUIREDQUESTION_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 7}
            });
            indexes.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 2,
                szName = "EF_REQUIREDQUESTION_FORMKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 2}
            });
            indexes.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 3,
                szName = "EF_REQUIREDQUESTION_FPGIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 3}
            });
            indexes.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 4,
                szName = "EF_REQUIREDQUESTION_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 1}
            });
            // siIdxId follows alphabetical index names, not column numbers, so PSCIDKEY (column 4)
            // comes after PK, and SKEY, covering column 8 (StatusId), comes before SQIDKEY and
            // SSQIDKEY.
            indexes.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 5,
                szName = "EF_REQUIREDQUESTION_PSCIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 4}
            });
            indexes.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 6,
                szName = "EF_REQUIREDQUESTION_SKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 8}
            });
            indexes.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 7,
                szName = "EF_REQUIREDQUESTION_SQIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 5}
            });
            indexes.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "EF_REQUIREDQUESTION",
                siIdxId = 8,
                szName = "EF_REQUIREDQUESTION_SSQIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 6}
            });
            EF_REQUIREDQUESTION_idx = indexes;
            // lRecSize 255 is StatusId's end of 253 plus 2. siPrimaryIdx 3 points at
            // EF_REQUIREDQUESTION_PK by zero-based list position (the fourth Add), while that
            // index's own siIdxId is 4. Inserting or removing an index ahead of it shifts both,
            // and siNumIdx 8 must stay equal to the number of Add calls.
            EF_REQUIREDQUESTION_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "EF_REQUIREDQUESTION",
                siNumCol = 8,
                lRecSize = 255,
                lBufSize = 270L,
                pColumn = EF_REQUIREDQUESTION_col,
                siNumIdx = 8,
                siPrimaryIdx = 3,
                pIndex = EF_REQUIREDQUESTION_idx
            };
        }
    }
}
