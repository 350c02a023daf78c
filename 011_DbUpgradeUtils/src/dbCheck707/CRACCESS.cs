/*
 * Describes the CRACCESS table: eight integer columns of type 2, each 8 bytes wide on a 10-byte
 * stride. The primary key is built from the first, second and last column rather than from a
 * leading run of columns. The constructor builds the column list, then the single index, then the
 * header that holds both lists, and GetTableDefn returns that header. siNumCol, lRecSize and the
 * key length are literal numbers. They must be changed by hand whenever the column list or the key
 * changes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Remoting.Messaging;

namespace DbUpgradeUtils.dbCheck707
{
    public class CRACCESS
    {
        public List<stHdrOO4Ocol> CRACCESS_col { get; set; }
        public List<stHdrOO4Oindex> CRACCESS_idx { get; set; }
        public stHdrOO4Otbl CRACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CRACCESS_tab;
        }

        public CRACCESS()
        {
            CRACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                    {
                    // Every column here is type 2 with lMaxLen 8, so starts step by 10 from 0 and
                    // UserId, the eighth, sits at 70..78.
                    siColId  = 1, 
                    szName  = "CustRpt", 
                    siType  = 2, 
                    lPrec  = 10, 
                    lBegPos  = 0, 
                    lEndPos  = 8, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 2, 
                    szName  = "SLevel", 
                    siType  = 2, 
                    lPrec  = 10, 
                    lBegPos  = 10, 
                    lEndPos  = 18, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 3, 
                    szName  = "Access", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 20, 
                    lEndPos  = 28, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 4, 
                    szName  = "DisablePrint", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 30, 
                    lEndPos  = 38, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 5, 
                    szName  = "DisableExport", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 40, 
                    lEndPos  = 48, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 6, 
                    szName  = "IsDefault", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 50, 
                    lEndPos  = 58, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 7, 
                    szName  = "DisableAttach", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 60, 
                    lEndPos  = 68, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 8, 
                    szName  = "UserId", 
                    siType  = 2, 
                    lPrec  = 10, 
                    lBegPos  = 70, 
                    lEndPos  = 78, 
                    lMaxLen  = 8}
            };

            CRACCESS_idx = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex p = new stHdrOO4Oindex();
            p.szTableName = "CRACCESS";
            p.siIdxId = 1;
            p.szName = "CRACCESS_PRIMARY";
            p.siPrimary = 1;
            p.siUnique = 1;
            p.siFldsInKey = 3;
            // 30 counts three 10-byte slots, for columns 1, 2 and 8. Because columns 3 to 7 lie
            // between them, it is not a contiguous byte range.
            p.lKeyLen = 30;
            // Key entries are siColId values and need not be adjacent: 8 names UserId, the last
            // entry in CRACCESS_col.
            p.siColIdxId = new short[]{1, 2, 8};
            CRACCESS_idx.Add(p);

            // siNumCol 8 and lRecSize 80 (eight 10-byte slots) have to stay in step with
            // CRACCESS_col if a column is added or removed.
            CRACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "CRACCESS",
                siNumCol = 8,
                lRecSize = 80,
                lBufSize = 122,
                pColumn = CRACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRACCESS_idx
            };
        }
    }
}
