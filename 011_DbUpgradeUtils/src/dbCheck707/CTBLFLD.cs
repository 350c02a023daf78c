/*
 * Describes the CTBLFLD table: eight columns and two indexes. A non-primary, non-unique index on
 * columns 2 and 3 is added first, and the single-column primary index second. Because of that
 * order, the header's siPrimaryIdx is 1 rather than the 0 used by the one-index tables, and
 * siNumIdx is 2. A single local p is used for both indexes, receiving a new object between them.
 * The constructor must finish both lists before the header initializer reads them. GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Remoting.Messaging;

namespace DbUpgradeUtils.dbCheck707
{
    public class CTBLFLD
    {
        public List<stHdrOO4Ocol> CTBLFLD_col { get; set; }
        public List<stHdrOO4Oindex> CTBLFLD_idx { get; set; }
        public stHdrOO4Otbl CTBLFLD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CTBLFLD_tab;
        }

        public CTBLFLD()
        {
            CTBLFLD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                    {
                    // Columns 1 to 3 are 8-byte type 2 values at 0, 10 and 20. The type 1 strings
                    // FieldName and DisplayName take lPrec + 1 bytes (31 and 51), which shifts
                    // every later start.
                    siColId  = 1, 
                    szName  = "CTblFld", 
                    siType  = 2, 
                    lPrec  = 10, 
                    lBegPos  = 0, 
                    lEndPos  = 8, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 2, 
                    szName  = "CTblFile", 
                    siType  = 2, 
                    lPrec  = 10, 
                    lBegPos  = 10, 
                    lEndPos  = 18, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 3, 
                    szName  = "FieldId", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 20, 
                    lEndPos  = 28, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 4, 
                    szName  = "FieldName", 
                    siType  = 1, 
                    lPrec  = 30, 
                    lBegPos  = 30, 
                    lEndPos  = 61, 
                    lMaxLen  = 31}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 5, 
                    szName  = "FieldType", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 63, 
                    lEndPos  = 71, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 6, 
                    szName  = "DisplayName", 
                    siType  = 1, 
                    lPrec  = 50, 
                    lBegPos  = 73, 
                    lEndPos  = 124, 
                    lMaxLen  = 51}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 7, 
                    szName  = "Inactive", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 126, 
                    lEndPos  = 134, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 8, 
                    szName  = "MapToField", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 136, 
                    lEndPos  = 144, 
                    lMaxLen  = 8}
            };

            CTBLFLD_idx = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex p = new stHdrOO4Oindex();
            p.szTableName = "CTBLFLD";
            p.siIdxId = 1;
            p.szName = "CTBLFLD_CTBLFILEKEY";
            p.siPrimary = 0;
            // With both flags at 0, this index is marked neither primary nor unique.
            p.siUnique = 0;
            p.siFldsInKey = 2;
            // 20 is two 10-byte slots, one for column 2 (CTblFile) and one for column 3 (FieldId).
            p.lKeyLen = 20;
            p.siColIdxId = new short[]{2, 3};
            CTBLFLD_idx.Add(p);

            // The primary index is appended second and sits at position 1.
            p = new stHdrOO4Oindex();
            // p now holds a new object, so the fields set below go to that object and not to the
            // one already added.
            p.szTableName = "CTBLFLD";
            p.siIdxId = 2;
            p.szName = "CTBLFLD_PRIMARY";
            p.siPrimary = 1;
            p.siUnique = 1;
            p.siFldsInKey = 1;
            // 10 is column 1's slot alone.
            p.lKeyLen = 10;
            p.siColIdxId = new short[]{1};
            CTBLFLD_idx.Add(p);

            // siNumIdx 2 matches the two entries in CTBLFLD_idx. lRecSize 146 is MapToField's
            // lEndPos 144 plus 2.
            CTBLFLD_tab = new stHdrOO4Otbl
            {
                szTableName = "CTBLFLD",
                siNumCol = 8,
                lRecSize = 146,
                lBufSize = 178,
                pColumn = CTBLFLD_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CTBLFLD_idx
            };
        }
    }
}
