/*
 * Builds, in the constructor, a fixed description of the PATIENT_REQUEST table. It holds
 * twenty-nine column descriptors with byte positions inside a record, one primary index on the Id
 * column, and a table header holding both lists with counts and sizes. Twenty-four of the columns
 * are siType 1 fields of lPrec 255, which makes up nearly all of the record width. GetTableDefn
 * returns the header. Every offset is a literal chained from the one before, so inserting,
 * removing or resizing a column shifts every later lBegPos and lEndPos and changes lRecSize.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Owns one table definition per instance. The constructor fills all three properties, and
    /// their public setters allow later replacement, which GetTableDefn would then reflect.
    /// </summary>
    public class PATIENT_REQUEST
    {
        //------------------------------------------------------------------------------------------------------------------------
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PATIENT_REQUEST_col
        { get; set; }

        //------------------------------------------------------------------------------------------------------------------------
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PATIENT_REQUEST_idx
        { get; set; }

        //------------------------------------------------------------------------------------------------------------------------
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PATIENT_REQUEST_tab { get; set; }

        /// <summary>
        /// Hands back the header object assembled last in the constructor, whose pColumn and pIndex
        /// were given the column and index lists at that point.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return (PATIENT_REQUEST_tab); }

        //------------------------------------------------------------------------------------------------------------------------
        public PATIENT_REQUEST()
        {
            // Layout rule for every entry: lEndPos is lBegPos plus lMaxLen, and the next lBegPos
            // is that lEndPos plus 2. A wide siType 1 column with lPrec 255 has lMaxLen 256, so it
            // advances the next start by 258. For example, ExternalId spans 20 to 276 and
            // CreateDateTime starts at 278; LastName spans 298 to 554 and FirstName starts at 556.
            // The list runs in siColId order from 1 through 29, and its length matches the
            // header's siNumCol.
            this.PATIENT_REQUEST_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // The narrow columns are Id, axiUmApiLogId and Patient (siType 2 with lPrec
                    // 10), plus CreateDateTime and Birth (siType 12 with lPrec 1). All five take
                    // lMaxLen 8 and so occupy 10 bytes including the gap. Id spans 0 to 8, which
                    // puts axiUmApiLogId at 10 to 18 and ExternalId at 20.
                    siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "axiUmApiLogId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ExternalId",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 20,
                    lEndPos = 276,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "CreateDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 278,
                    lEndPos = 286,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 288,
                    lEndPos = 296,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "LastName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 298,
                    lEndPos = 554,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "FirstName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 556,
                    lEndPos = 812,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "MiddleName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 814,
                    lEndPos = 1070,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Birth",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 1072,
                    lEndPos = 1080,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Sin",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 1082,
                    lEndPos = 1338,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Sex",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 1340,
                    lEndPos = 1596,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Race",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 1598,
                    lEndPos = 1854,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Ethnicity",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 1856,
                    lEndPos = 2112,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Marital",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2114,
                    lEndPos = 2370,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "HomePhone",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2372,
                    lEndPos = 2628,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "OfficePhone",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2630,
                    lEndPos = 2886,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "MobilePhone",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2888,
                    lEndPos = 3144,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "Email",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 3146,
                    lEndPos = 3402,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "Language",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 3404,
                    lEndPos = 3660,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "StreetAddress",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 3662,
                    lEndPos = 3918,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "City",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 3920,
                    lEndPos = 4176,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "Province",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 4178,
                    lEndPos = 4434,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "Postal",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 4436,
                    lEndPos = 4692,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "Country",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 4694,
                    lEndPos = 4950,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "Title",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 4952,
                    lEndPos = 5208,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "ExternalIdType",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 5210,
                    lEndPos = 5466,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "Source",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 5468,
                    lEndPos = 5724,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "AddressOther",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 5726,
                    lEndPos = 5982,
                    lMaxLen = 256
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "FaxPhone",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 5984,
                    lEndPos = 6240,
                    lMaxLen = 256
                }
            };

            // The list holds one entry. Its siColIdxId names columns by siColId, so the 1 in the
            // key refers to Id rather than to a list position.
            this.PATIENT_REQUEST_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Marked primary and unique, keyed on Id alone. lKeyLen 10 is Id's lMaxLen of 8 plus
            // the 2 added per key column, the same rule that gives multi-column keys their length.
            // As the first and only entry, it sits at list position 0.
            this.PATIENT_REQUEST_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PATIENT_REQUEST",
                siIdxId = 1,
                szName = "PATIENT_REQUEST_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                    { 1 }
            });

            // Created after both lists so that pColumn and pIndex receive them rather than null.
            // siNumCol 29 and siNumIdx 1 match the list counts, and siPrimaryIdx 0 is the list
            // position of the primary index. lRecSize is the sum of lMaxLen plus 2 over all
            // columns: 24 wide columns at 258 bytes give 6192 and 5 narrow ones at 10 give 50, for
            // a total of 6242. That total is also FaxPhone's lEndPos 6240 plus 2.
            this.PATIENT_REQUEST_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PATIENT_REQUEST", siNumCol = 29, lRecSize = 6242, lBufSize = 6306,
                pColumn = PATIENT_REQUEST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PATIENT_REQUEST_idx
            };

        } // end constructor
    }
}
