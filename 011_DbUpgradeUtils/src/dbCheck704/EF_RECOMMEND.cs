/*
 * Holds the EF_RECOMMEND table layout: eleven columns, three indexes and a header, all set in the
 * constructor and returned together by GetTableDefn. The columns mix lPrec 32 id columns, a
 * 15-wide code, a 1000-wide reason and integer fields.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_RECOMMEND
    {
        public List<stHdrOO4Ocol> EF_RECOMMEND_col { get; set; }
        public List<stHdrOO4Oindex> EF_RECOMMEND_idx { get; set; }
        public stHdrOO4Otbl EF_RECOMMEND_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor. Its pColumn and pIndex refer to the same
        /// List objects as EF_RECOMMEND_col and EF_RECOMMEND_idx, so edits to list contents show
        /// through it, but assigning a new list to either property afterwards does not.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_RECOMMEND_tab;
        }
        public EF_RECOMMEND()
        {
            // Every siType 2 column takes 8 bytes (sizeof(Int64)) whatever its lPrec of 5 or 10,
            // so each spans lBegPos to lBegPos + 8. RecommendCode follows the lPrec-plus-1 rule at
            // a small size, lPrec 15 giving lMaxLen 16 over 90 to 106.
            EF_RECOMMEND_col = new List<stHdrOO4Ocol>(){
                new stHdrOO4Ocol() {
                   siColId = 1,szName="Id",siType=96,lPrec=32L,lBegPos=0L,lEndPos=33L,lMaxLen=33L},
                new stHdrOO4Ocol() {
                   siColId = 2,szName="FormId",siType=96,lPrec=32L,lBegPos=35L,lEndPos=68L,lMaxLen=33L},
                new stHdrOO4Ocol() {
                   siColId = 3,szName="RecommendType",siType=2,lPrec=5L,lBegPos=70L,lEndPos=78L,lMaxLen=(sizeof(System.Int64)*1)},
                new stHdrOO4Ocol() {
                   siColId = 4,szName="RecommendId",siType=2,lPrec=10L,lBegPos=80L,lEndPos=88L,lMaxLen=(sizeof(System.Int64)*1)},
                new stHdrOO4Ocol() {
                   siColId = 5,szName="RecommendCode",siType=96,lPrec=15L,lBegPos=90L,lEndPos=106L,lMaxLen=16L},
                new stHdrOO4Ocol() {
                   siColId = 6,szName="Reason",siType=1,lPrec=1000L,lBegPos=108L,lEndPos=1109L,lMaxLen=1001L},
                new stHdrOO4Ocol() {
                   siColId = 7,szName="AutoAdd",siType=2,lPrec=5L,lBegPos=1111L,lEndPos=1119L,lMaxLen=(sizeof(System.Int64)*1)},
                new stHdrOO4Ocol() {
                   siColId = 8,szName="Rank",siType=2,lPrec=5L,lBegPos=1121L,lEndPos=1129L,lMaxLen=(sizeof(System.Int64)*1)},
                new stHdrOO4Ocol() {
                   siColId = 9,szName="Audit",siType=2,lPrec=10L,lBegPos=1131L,lEndPos=1139L,lMaxLen=(sizeof(System.Int64)*1)},
                new stHdrOO4Ocol() {
                   siColId = 10,szName="Required",siType=2,lPrec=5L,lBegPos=1141L,lEndPos=1149L,lMaxLen=(sizeof(System.Int64)*1)},
                new stHdrOO4Ocol() {
                   siColId = 11,szName="Access",siType=2,lPrec=5L,lBegPos=1151L,lEndPos=1159L,lMaxLen=(sizeof(System.Int64)*1)}};
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // siIdxId runs 1 to 3 in alphabetical order of index name, not column order, which
            // puts the audit key first although it sits on column 9. Its key length is Audit's
            // lPrec of 10; the two id keys use 33 + 2 = 35.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_RECOMMEND",
                siIdxId = 1,
                szName = "EF_RECOMMEND_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 9}
            });
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_RECOMMEND",
                siIdxId = 2,
                szName = "EF_RECOMMEND_FORMKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 2}
            });
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_RECOMMEND",
                siIdxId = 3,
                szName = "EF_RECOMMEND_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 1}
            });
            EF_RECOMMEND_idx = indexes;
            // lRecSize 1161 is Access's end of 1159 plus 2. siPrimaryIdx 2 is the zero-based
            // position of EF_RECOMMEND_PK, the third Add, whose own siIdxId is 3, so inserting an
            // index before it means raising this value and siNumIdx together.
            EF_RECOMMEND_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_RECOMMEND",
                siNumCol = 11,
                lRecSize = 1161,
                lBufSize = 1210L,
                pColumn = EF_RECOMMEND_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = EF_RECOMMEND_idx
            };
        }
    }
}
