/*
 * Builds a fixed, in-memory description of the EF_QUESTIONTEXT table: four column layouts, four
 * index definitions and a table header that bundles both lists. The constructor fills them in
 * order (columns, then indexes, then the header), and GetTableDefn hands back that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_QUESTIONTEXT
    {
        public List<stHdrOO4Ocol> EF_QUESTIONTEXT_col { get; set; }
        public List<stHdrOO4Oindex> EF_QUESTIONTEXT_idx { get; set; }
        public stHdrOO4Otbl EF_QUESTIONTEXT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_QUESTIONTEXT_tab;
        }
        public EF_QUESTIONTEXT()
        {
            // Columns share one record buffer with a two-byte gap between them. Each lEndPos is
            // lBegPos plus lMaxLen, and the next column starts at lEndPos + 2, so Id runs 0 to 33
            // and QuestionId begins at 35. Changing one width means shifting every later lBegPos
            // and lEndPos and the header's lRecSize.
            EF_QUESTIONTEXT_col = new List<stHdrOO4Ocol>(){
                new stHdrOO4Ocol() {
                   siColId = 1,szName="Id",siType=96,lPrec=32L,lBegPos=0L,lEndPos=33L,lMaxLen=33L},
                new stHdrOO4Ocol() {
                   siColId = 2,szName="QuestionId",siType=96,lPrec=32L,lBegPos=35L,lEndPos=68L,lMaxLen=33L},
                new stHdrOO4Ocol() {
                   siColId = 3,szName="TextId",siType=96,lPrec=32L,lBegPos=70L,lEndPos=103L,lMaxLen=33L},
                new stHdrOO4Ocol() {
                   siColId = 4,szName="Audit",siType=2,lPrec=10L,lBegPos=105L,lEndPos=113L,lMaxLen=(sizeof(System.Int64)*1)}};
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions, so {4} names Audit; siFldsInKey
            // is kept equal to the array length.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_QUESTIONTEXT",
                siIdxId = 1,
                szName = "EF_QUESTIONTEXT_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 4}
            });
            // Key length 35 is Id's lMaxLen of 33 plus 2, whereas the Audit key above uses Audit's
            // lPrec of 10 rather than its 8-byte lMaxLen.
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_QUESTIONTEXT",
                siIdxId = 2,
                szName = "EF_QUESTIONTEXT_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 1}
            });
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_QUESTIONTEXT",
                siIdxId = 3,
                szName = "EF_QUESTIONTEXT_QUESTIONKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 2}
            });
            indexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_QUESTIONTEXT",
                siIdxId = 4,
                szName = "EF_QUESTIONTEXT_TEXTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 3}
            });
            EF_QUESTIONTEXT_idx = indexes;
            // lRecSize 115 is Audit's lEndPos of 113 plus 2. siPrimaryIdx 1 is the zero-based list
            // position of EF_QUESTIONTEXT_PK, whose own siIdxId is 2, so reordering the Add calls
            // means updating it. The header comes last because pColumn and pIndex read the lists
            // assigned above and would be null if built earlier.
            EF_QUESTIONTEXT_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_QUESTIONTEXT",
                siNumCol = 4,
                lRecSize = 115,
                lBufSize = 122L,
                pColumn = EF_QUESTIONTEXT_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = EF_QUESTIONTEXT_idx
            };
        }
    }
}
