/*
 * Builds a fixed description of the EF_PAGESIGNEE table layout. The constructor fills a six-entry
 * column list with byte positions, then a four-entry index list whose keys refer to those columns
 * by siColId, then a table record that points at both lists. Callers construct an instance and
 * read the result through GetTableDefn or the three properties. Nothing is computed, so counts,
 * offsets and positions must agree by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_PAGESIGNEE
    {
        /// <summary>
        /// Allow column info access.
        /// </summary>
        public List<stHdrOO4Ocol> EF_PAGESIGNEE_col { get; set; }

        /// <summary>
        /// Allow index information access.
        /// </summary>
        public List<stHdrOO4Oindex> EF_PAGESIGNEE_idx { get; set; }

        /// <summary>
        /// Allow table structure access.
        /// </summary>
        public stHdrOO4Otbl EF_PAGESIGNEE_tab { get; set; }

        /// <summary>
        /// Return a reference to the table definition.
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the record built in the constructor, whose pColumn and pIndex hold the list
            // objects assigned at construction; assigning a new list to EF_PAGESIGNEE_col or
            // EF_PAGESIGNEE_idx later does not change what the record points at.
            return EF_PAGESIGNEE_tab;
        }

        /// <summary>
        /// Offsets follow one pattern: each lEndPos is lBegPos plus lMaxLen, and the next column
        /// begins two bytes later. So Id runs 0 to 33, PageId starts at 35, and lRecSize 135 is the
        /// last lEndPos 133 plus 2; resizing one column shifts every later column and the record
        /// size.
        /// </summary>
        public EF_PAGESIGNEE() {

            // Intialize the column definition
            EF_PAGESIGNEE_col = new List<stHdrOO4Ocol>(){
                new stHdrOO4Ocol() { siColId =  1, szName = "Id", siType =   96, lPrec =    32, lBegPos =      0, lEndPos =     33, lMaxLen =     33},  // [Id] uniqueidentifier not null
                new stHdrOO4Ocol() { siColId =  2, szName = "PageId", siType =   96, lPrec =    32, lBegPos =     35, lEndPos =     68, lMaxLen =     33},  // [PageId] uniqueidentifier not null
                new stHdrOO4Ocol() { siColId =  3, szName = "SigneeId", siType =   96, lPrec =    32, lBegPos =     70, lEndPos =    103, lMaxLen =     33},  // [SigneeId] uniqueidentifier not null
                new stHdrOO4Ocol() { siColId =  4, szName = "IsRequired", siType =    2, lPrec =     5, lBegPos =    105, lEndPos =    113, lMaxLen =      8},  // [IsRequired] smallint default ((0)) not null
                new stHdrOO4Ocol() { siColId =  5, szName = "Index", siType =    2, lPrec =     5, lBegPos =    115, lEndPos =    123, lMaxLen =      8},  // [Index] smallint default ((0)) not null
                new stHdrOO4Ocol() { siColId =  6, szName = "Audit", siType =    2, lPrec =    10, lBegPos =    125, lEndPos =    133, lMaxLen =      8}  // [Audit] integer default (NULL)
            };

            // Initialize index informations
            List<stHdrOO4Oindex> indexArray = new List<stHdrOO4Oindex>();
            // siColIdxId names key columns by their 1-based siColId, so { 6 } is Audit. lKeyLen is
            // 10 for keys on the integer-typed columns here and 35 for keys on type-96 columns.
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PAGESIGNEE", siIdxId =   1, szName = "EF_PAGESIGNEE_AUDITKEY",  siPrimary =   0, siUnique =   0, siFldsInKey =   1, lKeyLen =     10, siColIdxId = new short[] { 6 }});
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PAGESIGNEE", siIdxId =   2, szName = "EF_PAGESIGNEE_PAGEKEY",  siPrimary =   0, siUnique =   0, siFldsInKey =   1, lKeyLen =     35, siColIdxId = new short[] { 2 }});
            // This is the only entry with siPrimary and siUnique set. It sits at zero-based list
            // position 2, which is the value the table record stores as siPrimaryIdx, rather than
            // its siIdxId of 3.
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PAGESIGNEE", siIdxId =   3, szName = "EF_PAGESIGNEE_PK",  siPrimary =   1, siUnique =   1, siFldsInKey =   1, lKeyLen =     35, siColIdxId = new short[] { 1 }});
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PAGESIGNEE", siIdxId =   4, szName = "EF_PAGESIGNEE_SIGNEEKEY",  siPrimary =   0, siUnique =   0, siFldsInKey =   1, lKeyLen =     35, siColIdxId = new short[] { 3 }});
            // The entries are added in alphabetical order of name with siIdxId following that
            // order. The record below reuses this list as pIndex with siNumIdx 4, so adding or
            // reordering entries changes both the count and the primary position.
            EF_PAGESIGNEE_idx = indexArray;

            // 2 - Create table structure 
            EF_PAGESIGNEE_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_PAGESIGNEE",
                siNumCol = 6,
                lRecSize = 135,
                lBufSize = 154,
                pColumn = EF_PAGESIGNEE_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = EF_PAGESIGNEE_idx
            };
        }
    }
}
