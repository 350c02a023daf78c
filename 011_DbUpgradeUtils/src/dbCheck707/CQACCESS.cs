/*
 * Describes the CQACCESS table's fixed layout as plain data: four columns, one primary index, and
 * a table header that points at both lists. The constructor fills the column list first, then the
 * index list, then the header. The header's initializer reads the two list properties, so building
 * it earlier would capture null for pColumn and pIndex. GetTableDefn does no work of its own; it
 * hands back the header object.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Remoting.Messaging;

namespace DbUpgradeUtils.dbCheck707
{
    public class CQACCESS
    {
        public List<stHdrOO4Ocol> CQACCESS_col { get; set; }
        public List<stHdrOO4Oindex> CQACCESS_idx { get; set; }
        public stHdrOO4Otbl CQACCESS_tab { get; set; }
        
        /// <summary>
        /// Returns the header built in the constructor, or whatever a caller later assigned through
        /// the public CQACCESS_tab setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CQACCESS_tab;
        }

        public CQACCESS()
        {
            CQACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                    {
                    // Each column takes lMaxLen plus 2 bytes: lEndPos is lBegPos plus lMaxLen, and
                    // the next column starts 2 past that. With four 8-byte type 2 columns the
                    // starts fall at 0, 10, 20 and 30.
                    siColId  = 1, 
                    szName  = "CustQry", 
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
                    szName  = "UserId", 
                    siType  = 2, 
                    lPrec  = 10, 
                    lBegPos  = 20, 
                    lEndPos  = 28, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 4, 
                    szName  = "Access", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 30, 
                    lEndPos  = 38, 
                    lMaxLen  = 8}
            };

            CQACCESS_idx = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex p = new stHdrOO4Oindex();
            p.szTableName = "CQACCESS";
            p.siIdxId = 1;
            p.szName = "CQACCESS_PRIMARY";
            p.siPrimary = 1;
            p.siUnique = 1;
            p.siFldsInKey = 3;
            // 30 is three 10-byte slots, one for each key column 1, 2 and 3; the Access column is
            // left out of the key.
            p.lKeyLen = 30;
            // Entries are siColId values from CQACCESS_col, not zero-based list positions.
            p.siColIdxId = new short[]{1, 2, 3};
            CQACCESS_idx.Add(p);

            // lRecSize 40 adds the four 10-byte slots, and siPrimaryIdx 0 is the primary index's
            // zero-based position in CQACCESS_idx.
            CQACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "CQACCESS",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = CQACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQACCESS_idx
            };
        }
    }
}
