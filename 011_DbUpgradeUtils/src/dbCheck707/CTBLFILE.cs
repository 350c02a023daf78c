/*
 * Lays out the CTBLFILE table: six columns that mix 8-byte type 2 integers with type 1 strings
 * sized from their precision. It has one primary index on the first column. Offsets are chained,
 * each start being the previous lEndPos plus 2, so resizing one column shifts every later lBegPos,
 * lEndPos and lRecSize. The constructor builds the column list, then the index, then the header
 * that refers to both, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Remoting.Messaging;

namespace DbUpgradeUtils.dbCheck707
{
    public class CTBLFILE
    {
        public List<stHdrOO4Ocol> CTBLFILE_col { get; set; }
        public List<stHdrOO4Oindex> CTBLFILE_idx { get; set; }
        public stHdrOO4Otbl CTBLFILE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CTBLFILE_tab;
        }

        public CTBLFILE()
        {
            CTBLFILE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                    {
                    // Type 1 strings take lPrec + 1 bytes: SchemaName is 30 + 1 = 31 at 10..41,
                    // and DisplayPrefix is 10 + 1 = 11 at 86..97. The type 2 columns stay at 8
                    // bytes.
                    siColId  = 1, 
                    szName  = "CTblFile", 
                    siType  = 2, 
                    lPrec  = 10, 
                    lBegPos  = 0, 
                    lEndPos  = 8, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 2, 
                    szName  = "SchemaName", 
                    siType  = 1, 
                    lPrec  = 30, 
                    lBegPos  = 10, 
                    lEndPos  = 41, 
                    lMaxLen  = 31}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 3, 
                    szName  = "FileType", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 43, 
                    lEndPos  = 51, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 4, 
                    szName  = "DisplayName", 
                    siType  = 1, 
                    lPrec  = 30, 
                    lBegPos  = 53, 
                    lEndPos  = 84, 
                    lMaxLen  = 31}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 5, 
                    szName  = "DisplayPrefix", 
                    siType  = 1, 
                    lPrec  = 10, 
                    lBegPos  = 86, 
                    lEndPos  = 97, 
                    lMaxLen  = 11}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 6, 
                    szName  = "Inactive", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 99, 
                    lEndPos  = 107, 
                    lMaxLen  = 8}
            };

            CTBLFILE_idx = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex p = new stHdrOO4Oindex();
            p.szTableName = "CTBLFILE";
            p.siIdxId = 1;
            p.szName = "CTBLFILE_PRIMARY";
            p.siPrimary = 1;
            p.siUnique = 1;
            p.siFldsInKey = 1;
            // 10 is column 1's 8 bytes plus its gap.
            p.lKeyLen = 10;
            p.siColIdxId = new short[]{1};
            CTBLFILE_idx.Add(p);

            // 109 equals the summed slots 10 + 33 + 10 + 33 + 13 + 10, which is Inactive's lEndPos
            // 107 plus 2.
            CTBLFILE_tab = new stHdrOO4Otbl
            {
                szTableName = "CTBLFILE",
                siNumCol = 6,
                lRecSize = 109,
                lBufSize = 122,
                pColumn = CTBLFILE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CTBLFILE_idx
            };
        }
    }
}
