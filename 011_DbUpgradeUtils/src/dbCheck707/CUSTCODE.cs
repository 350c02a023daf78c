/*
 * Describes the CUSTCODE table: five columns and one primary index over the first two. Two type 96
 * string columns of different widths break the even 10-byte stride, so later offsets and the key
 * length depend on their sizes. The constructor builds the column list, then the index, then the
 * header referring to both, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Remoting.Messaging;

namespace DbUpgradeUtils.dbCheck707
{
    public class CUSTCODE
    {
        public List<stHdrOO4Ocol> CUSTCODE_col { get; set; }
        public List<stHdrOO4Oindex> CUSTCODE_idx { get; set; }
        public stHdrOO4Otbl CUSTCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTCODE_tab;
        }

        public CUSTCODE()
        {
            CUSTCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                    {
                    // Code and Description are type 96 with lMaxLen of lPrec + 1 (7 and 31), so
                    // their slots end at 17 and 50. After them, Default starts at 52 instead of a
                    // multiple of 10.
                    siColId  = 1, 
                    szName  = "Type", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 0, 
                    lEndPos  = 8, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 2, 
                    szName  = "Code", 
                    siType  = 96, 
                    lPrec  = 6, 
                    lBegPos  = 10, 
                    lEndPos  = 17, 
                    lMaxLen  = 7}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 3, 
                    szName  = "Description", 
                    siType  = 96, 
                    lPrec  = 30, 
                    lBegPos  = 19, 
                    lEndPos  = 50, 
                    lMaxLen  = 31}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 4, 
                    szName  = "Default", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 52, 
                    lEndPos  = 60, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 5, 
                    szName  = "Inactive", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 62, 
                    lEndPos  = 70, 
                    lMaxLen  = 8}
            };

            CUSTCODE_idx = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex p = new stHdrOO4Oindex();
            p.szTableName = "CUSTCODE";
            p.siIdxId = 1;
            p.szName = "CUSTCODE_PRIMARY";
            p.siPrimary = 1;
            p.siUnique = 1;
            p.siFldsInKey = 2;
            // 19 is Type's 8 + 2 plus Code's 7 + 2, which is also where Description begins.
            p.lKeyLen = 19;
            p.siColIdxId = new short[]{1, 2};
            CUSTCODE_idx.Add(p);

            // lRecSize 72 is Inactive's lEndPos 70 plus 2, the same as the slots 10 + 9 + 33 + 10
            // + 10.
            CUSTCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTCODE",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = CUSTCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTCODE_idx
            };
        }
    }
}
