/*
 * Describes the PITEM table entirely as literal data, with nothing read from a database. The
 * constructor fills a list of 25 column descriptors and a list of 10 index descriptors. It then
 * builds a table header that points at both lists and carries the record and buffer sizes. Callers
 * construct the class and then call GetTableDefn to get that header. The header's counts and sizes
 * are stored apart from the lists, so they have to be kept in step with them by hand.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// One instance holds one complete table description. All three properties are public and
    /// settable, so a caller can replace a list after construction.
    /// </summary>
    public class PITEM
    {
        /// <summary>
        /// Column descriptors in siColId order. The index entries below refer to columns by these
        /// 1-based siColId numbers, not by list position.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PITEM_col { get; set; }
        /// <summary>
        /// Index descriptors. The constructor fills this property from a local list it builds.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PITEM_idx { get; set; }
        /// <summary>
        /// Table header. Its pColumn and pIndex take the list references held by the two properties
        /// above at the moment the header is built, so assigning a new list to a property later
        /// does not change what the header points at.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PITEM_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor, which links the column and index lists. It
        /// does no work of its own.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PITEM_tab;
        }

        /// <summary>
        /// Builds the columns first, then the indexes, then the header, because the header
        /// initializer reads both list properties. Building the header earlier would leave pColumn
        /// and pIndex null.
        /// </summary>
        public PITEM()
        {

            // Each column spans lBegPos to lEndPos, where lEndPos = lBegPos + lMaxLen, and the
            // next column starts two bytes after that. For example, Patient spans 0 to 8, so
            // FormCode starts at 10 and ends at 10 + 7 = 17. Changing one lMaxLen shifts every
            // later position as well as the header's lRecSize.
            PITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            // In this list every type 2 column has lMaxLen 8, and type 96 and type 1 columns have
            // lMaxLen one more than lPrec (AnsText: 4000 gives 4001, spanning 49 to 4050). Type 12
            // columns have lPrec 1 and lMaxLen 8.
            siColId = 1,
            szName = "Patient",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 2,
            szName = "FormCode",
            siType = 96,
            lPrec = 6,
            lBegPos = 10,
            lEndPos = 17,
            lMaxLen = 7
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 3,
            szName = "FItem",
            siType = 2,
            lPrec = 10,
            lBegPos = 19,
            lEndPos = 27,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 4,
            szName = "AnsType",
            siType = 2,
            lPrec = 5,
            lBegPos = 29,
            lEndPos = 37,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 5,
            szName = "AnsYes",
            siType = 2,
            lPrec = 5,
            lBegPos = 39,
            lEndPos = 47,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 6,
            szName = "AnsText",
            siType = 1,
            lPrec = 4000,
            lBegPos = 49,
            lEndPos = 4050,
            lMaxLen = 4001
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 7,
            szName = "AnsList",
            siType = 96,
            lPrec = 6,
            lBegPos = 4052,
            lEndPos = 4059,
            lMaxLen = 7
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 8,
            szName = "AnsListDesc",
            siType = 1,
            lPrec = 50,
            lBegPos = 4061,
            lEndPos = 4112,
            lMaxLen = 51
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 9,
            szName = "Date",
            siType = 12,
            lPrec = 1,
            lBegPos = 4114,
            lEndPos = 4122,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 10,
            szName = "User",
            siType = 2,
            lPrec = 10,
            lBegPos = 4124,
            lEndPos = 4132,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 11,
            szName = "Status",
            siType = 2,
            lPrec = 5,
            lBegPos = 4134,
            lEndPos = 4142,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 12,
            szName = "AuditNumber",
            siType = 2,
            lPrec = 5,
            lBegPos = 4144,
            lEndPos = 4152,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 13,
            szName = "AppUser",
            siType = 2,
            lPrec = 10,
            lBegPos = 4154,
            lEndPos = 4162,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 14,
            szName = "AppDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 4164,
            lEndPos = 4172,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 15,
            szName = "AnsDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 4174,
            lEndPos = 4182,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 16,
            szName = "ASAType",
            siType = 2,
            lPrec = 5,
            lBegPos = 4184,
            lEndPos = 4192,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 17,
            szName = "ASAScore",
            siType = 2,
            lPrec = 5,
            lBegPos = 4194,
            lEndPos = 4202,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 18,
            szName = "PItem",
            siType = 2,
            lPrec = 10,
            lBegPos = 4204,
            lEndPos = 4212,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 19,
            szName = "Time",
            siType = 2,
            lPrec = 10,
            lBegPos = 4214,
            lEndPos = 4222,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 20,
            szName = "PForm",
            siType = 2,
            lPrec = 10,
            lBegPos = 4224,
            lEndPos = 4232,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 21,
            szName = "PItemImg",
            siType = 2,
            lPrec = 10,
            lBegPos = 4234,
            lEndPos = 4242,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 22,
            szName = "AnsListRefCode",
            siType = 1,
            lPrec = 10,
            lBegPos = 4244,
            lEndPos = 4255,
            lMaxLen = 11
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 23,
            szName = "EntryDateTime",
            siType = 12,
            lPrec = 1,
            lBegPos = 4257,
            lEndPos = 4265,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 24,
            szName = "AppDateTime",
            siType = 12,
            lPrec = 1,
            lBegPos = 4267,
            lEndPos = 4275,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 25,
            szName = "PItemCol",
            siType = 2,
            lPrec = 10,
            lBegPos = 4277,
            lEndPos = 4285,
            lMaxLen = 8
        }
    ,
            };

            // This local list becomes PITEM_idx itself, not a copy. In each entry siFldsInKey
            // equals the length of siColIdxId, and lKeyLen is the sum of lMaxLen + 2 over the key
            // columns.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PITEM_indx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();

            // Example: key columns 4 (AnsType, lMaxLen 8) and 7 (AnsList, lMaxLen 7) give (8 + 2)
            // + (7 + 2) = 19.
            PITEM_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEM",
            siIdxId = 1,
            szName = "PITEM_ANSLISTKEY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 2,
            lKeyLen = 19,
            siColIdxId = new short[]{4,7}
            } );
// Key order follows siColIdxId, so AppUser (13) comes before User (10). Two 8-byte columns give 10
// + 10 = 20.
PITEM_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEM",
            siIdxId = 2,
            szName = "PITEM_APPUSERKEY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = new short[]{13,10}
            } );
// Five key columns: FormCode contributes 9 and the four 8-byte columns contribute 10 each, so 9 +
// 40 = 49.
PITEM_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEM",
            siIdxId = 3,
            szName = "PITEM_ASATYPEKEY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 5,
            lKeyLen = 49,
            siColIdxId = new short[]{2,1,20,16,11}
            } );
// Starts with the same FormCode and Patient pair as PITEM_ASATYPEKEY, but FItem comes between
// them, giving 9 + 10 + 10 = 29.
PITEM_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEM",
            siIdxId = 4,
            szName = "PITEM_CODEKEY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 3,
            lKeyLen = 29,
            siColIdxId = new short[]{2,3,1}
            } )
;
// PITEM_PATIENT, PITEM_PFORMKEY and PITEM_PITEM each key a single 8-byte column, so each lKeyLen
// is 10.
PITEM_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEM",
            siIdxId = 5,
            szName = "PITEM_PATIENT",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[]{1}
            } );
PITEM_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEM",
            siIdxId = 6,
            szName = "PITEM_PFORMKEY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[]{20}
            } );
PITEM_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEM",
            siIdxId = 7,
            szName = "PITEM_PITEM",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[]{18}
            } );
// The only PITEM entry with siPrimary and siUnique set. It is the eighth entry added, which is why
// the header's siPrimaryIdx is 7 (zero-based list position) while its own siIdxId is 8. Key:
// FormCode, Patient, PForm, FItem, AuditNumber, PItemCol, giving 9 + 5 × 10 = 59.
PITEM_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEM",
            siIdxId = 8,
            szName = "PITEM_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 6,
            lKeyLen = 59,
            siColIdxId = new short[]{2,1,20,3,12,25}
            } )
;
// Differs from PITEM_PRIMARY only in the fifth key column, Status (11) instead of AuditNumber
// (12). Both are 8 bytes, so lKeyLen stays 59.
PITEM_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEM",
            siIdxId = 9,
            szName = "PITEM_STATUSKEY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 6,
            lKeyLen = 59,
            siColIdxId = new short[]{2,1,20,3,11,25}
            } )
;
// User then AppDate, both 8 bytes, giving 10 + 10 = 20.
PITEM_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEM",
            siIdxId = 10,
            szName = "PITEM_USERAPPDATE",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = new short[]{10,14}
            } );

            PITEM_idx = PITEM_indx;
            
            // siNumCol 25 and siNumIdx 10 repeat the list counts and must change with them.
            // lRecSize 4287 is the last column's lEndPos 4285 plus the same two-byte step used
            // between columns.
            PITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){
                szTableName = "PITEM",
                siNumCol = 25,
                lRecSize = 4287,
                lBufSize = 4410,
                pColumn = PITEM_col,
                siNumIdx = 10,
                siPrimaryIdx = 7,
                pIndex = PITEM_idx
            };


        }
    }
   
}
