/*
 * Builds an in-memory layout description of the REFHIS table: 37 column entries, two index entries
 * and a table header that refers to both lists. The constructor fills everything once.
 * GetTableDefn then hands back the header, so callers reach the columns and indexes through its
 * pColumn and pIndex. Column offsets, the record size and the key lengths are literals that follow
 * a fixed arithmetic pattern. The counts in the header are not computed from the lists, so any
 * edit to a list means re-deriving the offsets, sizes and counts by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Holds one table definition. Each instance builds its own lists in its constructor, so two
    /// instances share no column or index objects.
    /// </summary>
    public class REFHIS
    {
    
        /// <summary>
        /// Column entries in siColId order, 1 through 37. The header's pColumn holds this same List
        /// object, so adding or editing entries here also changes what pColumn sees. Assigning a
        /// new list to this property does not update the header.
        /// </summary>
        public List<stHdrOO4Ocol> REFHIS_col { get; set; }
        /// <summary>
        /// Index entries in siIdxId order. The header's pIndex refers to this same list object,
        /// with the same caveat as the column list: mutations are shared, reassignment is not.
        /// </summary>
        public List<stHdrOO4Oindex> REFHIS_idx { get; set; }
        /// <summary>
        /// Table header, built last in the constructor because it stores references to both lists.
        /// It is null only if a caller sets it so.
        /// </summary>
        public stHdrOO4Otbl REFHIS_tab { get; set; }

        /// <summary>
        /// Returns the header as it currently stands and builds nothing. A header replaced through
        /// the public setter is what callers receive.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return REFHIS_tab;
        }

    


/// <summary>
/// Fills the three properties in a fixed order: columns, then indexes, then the header that points
/// to both. The header has to come last; built any earlier, its pColumn and pIndex would capture
/// null instead of the lists.
/// </summary>
public REFHIS()
        {
            // Each column begins at the previous column's lEndPos plus 2, starting at 0. For
            // example, Id spans 0 to 8, so Referral begins at 10. Comment ends at 4211, so
            // Clinical1 begins at 4213. Widening one column means shifting every later lBegPos and
            // lEndPos, and the record size, by the same amount.
            REFHIS_col = new List<stHdrOO4Ocol>()
             {
             new stHdrOO4Ocol(){
                 // Entries with siType 2 all use lMaxLen 8 and span 8 whatever their lPrec.
                 // Entries with siType 96 or 1 use lMaxLen equal to lPrec plus 1 and span exactly
                 // lMaxLen. For example, Name has lPrec 30 and lMaxLen 31, and runs from 30 to 61.
                 siColId = 1,
                 szName = "Id",
                 siType = 2,
                 lPrec = 10,
                 lBegPos = 0,
                 lEndPos = 8,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 2,
                 szName = "Referral",
                 siType = 2,
                 lPrec = 10,
                 lBegPos = 10,
                 lEndPos = 18,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 3,
                 szName = "Type",
                 siType = 2,
                 lPrec = 5,
                 lBegPos = 20,
                 lEndPos = 28,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 4,
                 szName = "Name",
                 siType = 96,
                 lPrec = 30,
                 lBegPos = 30,
                 lEndPos = 61,
                 lMaxLen = 31
               },
               new stHdrOO4Ocol(){
                 siColId = 5,
                 szName = "Address1",
                 siType = 96,
                 lPrec = 30,
                 lBegPos = 63,
                 lEndPos = 94,
                 lMaxLen = 31
               },
               new stHdrOO4Ocol(){
                 siColId = 6,
                 szName = "Address2",
                 siType = 96,
                 lPrec = 30,
                 lBegPos = 96,
                 lEndPos = 127,
                 lMaxLen = 31
               },
               new stHdrOO4Ocol(){
                 siColId = 7,
                 szName = "City",
                 siType = 96,
                 lPrec = 24,
                 lBegPos = 129,
                 lEndPos = 154,
                 lMaxLen = 25
               },
               new stHdrOO4Ocol(){
                 siColId = 8,
                 szName = "Province",
                 siType = 96,
                 lPrec = 6,
                 lBegPos = 156,
                 lEndPos = 163,
                 lMaxLen = 7
               },
               new stHdrOO4Ocol(){
                 siColId = 9,
                 szName = "Postal",
                 siType = 96,
                 lPrec = 15,
                 lBegPos = 165,
                 lEndPos = 181,
                 lMaxLen = 16
               },
               new stHdrOO4Ocol(){
                 siColId = 10,
                 szName = "Area",
                 siType = 96,
                 lPrec = 4,
                 lBegPos = 183,
                 lEndPos = 188,
                 lMaxLen = 5
               },
               new stHdrOO4Ocol(){
                 siColId = 11,
                 szName = "Phone",
                 siType = 96,
                 lPrec = 8,
                 lBegPos = 190,
                 lEndPos = 199,
                 lMaxLen = 9
               },
               new stHdrOO4Ocol(){
                 siColId = 12,
                 szName = "Ext",
                 siType = 1,
                 lPrec = 6,
                 lBegPos = 201,
                 lEndPos = 208,
                 lMaxLen = 7
               },
               new stHdrOO4Ocol(){
                 siColId = 13,
                 szName = "Comment",
                 siType = 1,
                 lPrec = 4000,
                 lBegPos = 210,
                 lEndPos = 4211,
                 lMaxLen = 4001
               },
               new stHdrOO4Ocol(){
                 siColId = 14,
                 szName = "Clinical1",
                 siType = 96,
                 lPrec = 6,
                 lBegPos = 4213,
                 lEndPos = 4220,
                 lMaxLen = 7
               },
               new stHdrOO4Ocol(){
                 siColId = 15,
                 szName = "Clinical2",
                 siType = 96,
                 lPrec = 6,
                 lBegPos = 4222,
                 lEndPos = 4229,
                 lMaxLen = 7
               },
               new stHdrOO4Ocol(){
                 siColId = 16,
                 szName = "Clinical3",
                 siType = 96,
                 lPrec = 6,
                 lBegPos = 4231,
                 lEndPos = 4238,
                 lMaxLen = 7
               },
               new stHdrOO4Ocol(){
                 siColId = 17,
                 szName = "Clinical4",
                 siType = 96,
                 lPrec = 6,
                 lBegPos = 4240,
                 lEndPos = 4247,
                 lMaxLen = 7
               },
               new stHdrOO4Ocol(){
                 siColId = 18,
                 szName = "Clinical5",
                 siType = 96,
                 lPrec = 6,
                 lBegPos = 4249,
                 lEndPos = 4256,
                 lMaxLen = 7
               },
               new stHdrOO4Ocol(){
                 siColId = 19,
                 szName = "Office1",
                 siType = 96,
                 lPrec = 6,
                 lBegPos = 4258,
                 lEndPos = 4265,
                 lMaxLen = 7
               },
               new stHdrOO4Ocol(){
                 siColId = 20,
                 szName = "Office2",
                 siType = 96,
                 lPrec = 6,
                 lBegPos = 4267,
                 lEndPos = 4274,
                 lMaxLen = 7
               },
               new stHdrOO4Ocol(){
                 siColId = 21,
                 szName = "Office3",
                 siType = 96,
                 lPrec = 6,
                 lBegPos = 4276,
                 lEndPos = 4283,
                 lMaxLen = 7
               },
               new stHdrOO4Ocol(){
                 siColId = 22,
                 szName = "Office4",
                 siType = 96,
                 lPrec = 6,
                 lBegPos = 4285,
                 lEndPos = 4292,
                 lMaxLen = 7
               },
               new stHdrOO4Ocol(){
                 siColId = 23,
                 szName = "Office5",
                 siType = 96,
                 lPrec = 6,
                 lBegPos = 4294,
                 lEndPos = 4301,
                 lMaxLen = 7
               },
               new stHdrOO4Ocol(){
                 siColId = 24,
                 szName = "First",
                 siType = 96,
                 lPrec = 15,
                 lBegPos = 4303,
                 lEndPos = 4319,
                 lMaxLen = 16
               },
               new stHdrOO4Ocol(){
                 siColId = 25,
                 szName = "Title",
                 siType = 96,
                 lPrec = 15,
                 lBegPos = 4321,
                 lEndPos = 4337,
                 lMaxLen = 16
               },
               new stHdrOO4Ocol(){
                 siColId = 26,
                 szName = "Middle",
                 siType = 96,
                 lPrec = 15,
                 lBegPos = 4339,
                 lEndPos = 4355,
                 lMaxLen = 16
               },
               new stHdrOO4Ocol(){
                 siColId = 27,
                 szName = "AddressOther",
                 siType = 96,
                 lPrec = 15,
                 lBegPos = 4357,
                 lEndPos = 4373,
                 lMaxLen = 16
               },
               new stHdrOO4Ocol(){
                 siColId = 28,
                 szName = "IDNumber",
                 siType = 96,
                 lPrec = 10,
                 lBegPos = 4375,
                 lEndPos = 4386,
                 lMaxLen = 11
               },
               new stHdrOO4Ocol(){
                 siColId = 29,
                 szName = "Deleted",
                 siType = 2,
                 lPrec = 5,
                 lBegPos = 4388,
                 lEndPos = 4396,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 30,
                 szName = "Audit",
                 siType = 2,
                 lPrec = 10,
                 lBegPos = 4398,
                 lEndPos = 4406,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 31,
                 szName = "FromTo",
                 siType = 2,
                 lPrec = 5,
                 lBegPos = 4408,
                 lEndPos = 4416,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 32,
                 szName = "ClaimSpecCode",
                 siType = 96,
                 lPrec = 10,
                 lBegPos = 4418,
                 lEndPos = 4429,
                 lMaxLen = 11
               },
               new stHdrOO4Ocol(){
                 siColId = 33,
                 szName = "FaxArea",
                 siType = 96,
                 lPrec = 4,
                 lBegPos = 4431,
                 lEndPos = 4436,
                 lMaxLen = 5
               },
               new stHdrOO4Ocol(){
                 siColId = 34,
                 szName = "FaxPhone",
                 siType = 96,
                 lPrec = 8,
                 lBegPos = 4438,
                 lEndPos = 4447,
                 lMaxLen = 9
               },
               new stHdrOO4Ocol(){
                 siColId = 35,
                 szName = "Email",
                 siType = 1,
                 lPrec = 100,
                 lBegPos = 4449,
                 lEndPos = 4550,
                 lMaxLen = 101
               },
               new stHdrOO4Ocol(){
                 siColId = 36,
                 szName = "NPI",
                 siType = 1,
                 lPrec = 10,
                 lBegPos = 4552,
                 lEndPos = 4563,
                 lMaxLen = 11
               },
               new stHdrOO4Ocol(){
                 siColId = 37,
                 szName = "IsTIN",
                 siType = 2,
                 lPrec = 5,
                 lBegPos = 4565,
                 lEndPos = 4573,
                 lMaxLen = 8
               }
            };
            // Index entries are collected in a local list first and only then published through
            // REFHIS_idx.
            List<stHdrOO4Oindex> arrIdx = new List<stHdrOO4Oindex>();
            // Primary, unique index on column 1, Id. lKeyLen 10 is that column's lMaxLen 8 plus
            // the same 2 that separates columns in the record. siColIdxId holds siColId values,
            // which are 1-based, not zero-based list positions.
            arrIdx.Add(
          new stHdrOO4Oindex() {
              szTableName = "REFHIS",
              siIdxId = 1,
              szName = "REFHIS_PRIMARY",
              siPrimary = 1,
              siUnique = 1,
              siFldsInKey = 1,
              lKeyLen = 10,
              siColIdxId = (new short[] {
                        1 })
              });
            // This entry is neither primary nor unique, so several rows may share a Referral
            // value. It keys on column 2, again with lKeyLen 10 from lMaxLen 8 plus 2.
            arrIdx.Add(
          new stHdrOO4Oindex() {
              szTableName = "REFHIS",
              siIdxId = 2,
              szName = "REFHIS_REFERRAL",
              siPrimary = 0,
              siUnique = 0,
              siFldsInKey = 1,
              lKeyLen = 10,
              siColIdxId = (new short[] {
                        2 })
              });
            // Published before the header is built, so that pIndex below receives this list rather
            // than null.
            REFHIS_idx = arrIdx;
            // siNumCol 37 and siNumIdx 2 are literals matching the list counts, and nothing
            // recomputes them. lRecSize 4575 is the last column's lEndPos, 4573, plus 2.
            // siPrimaryIdx 0 is the zero-based position of the primary entry in the index list,
            // not its siIdxId of 1. lBufSize is a separate literal, not derived from the offsets
            // shown.
            REFHIS_tab = new stHdrOO4Otbl(){
                   szTableName = "REFHIS",
                   siNumCol =37,
                   lRecSize = 4575,
                   lBufSize = 4674,
                   pColumn = REFHIS_col,
                   siNumIdx = 2,
                   siPrimaryIdx = 0,
                   pIndex = REFHIS_idx
                };

        }
    }
}
